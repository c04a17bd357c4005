/*
 * Starts a stub Fusion server loaded from sample-data.json on a loopback port and stops it on
 * Dispose. The public constructor uses 3600-second tokens. The internal one lets tests choose the
 * token lifetime and pass a log callback.
 */
using System;
using System.Net;
using System.Net.Sockets;
using MiroTro.Stubs;

namespace MiroTro.Tests
{
    /// <summary>
    /// The stand-in Fusion server with the sample data, on a free loopback port.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly FusionServer _server;

        public StandInServer() : this(3600)
        {
        }

        internal StandInServer(int tokenSeconds, Action<string> log = null)
        {
            // The URL is fixed before the server is built, because the server is constructed and
            // started on exactly this address.
            Url = $"http://127.0.0.1:{FreePort()}/";
            _server = new FusionServer(Url, "sample-data.json", TimeSpan.FromSeconds(tokenSeconds), log);
            _server.Start();
        }

        public string Url { get; }

        public static int FreePort()
        {
            // Port 0 tells the OS to pick an unused port, which is read back from the bound
            // endpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The listener is stopped so that the caller can bind the port it returns.
            listener.Stop();
            return port;
        }

        public void Dispose() => _server.Dispose();
    }
}
