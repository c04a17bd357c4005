// Starts the stand-in Fusion server (see FusionServer.cs) until the process is stopped:
// dotnet run --project stubs/FusionServer -- --url http://127.0.0.1:5080/ --data stubs/FusionServer/sample-data.json [--token-seconds N]
using System;
using System.Threading;

namespace MiroTro.Stubs
{
    class Program
    {
        static void Main(string[] args)
        {
            string url = null, data = null;
            var tokenSeconds = 3600;
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--url": url = args[i + 1]; break;
                    case "--data": data = args[i + 1]; break;
                    case "--token-seconds": tokenSeconds = int.Parse(args[i + 1]); break;
                }
            }
            if (url == null || data == null)
            {
                Console.WriteLine("Usage: FusionServer --url <http://host:port/> --data <data file> [--token-seconds N]");
                return;
            }

            using (var server = new FusionServer(url, data, TimeSpan.FromSeconds(tokenSeconds), Console.WriteLine))
            {
                server.Start();
                Console.WriteLine($"Stand-in Fusion server listening on {url}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
