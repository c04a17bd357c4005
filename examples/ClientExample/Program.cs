using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base;
using MiroTro.Api.Fusion;
using MiroTro.App.Base.Dto.Auth;

namespace ClientExample
{
    /// <summary>
    /// Signs in to a Fusion server, prints a few results of different service areas and signs out.
    /// Usage: ClientExample &lt;server url&gt; &lt;user&gt; &lt;password&gt;
    /// </summary>
    class Program
    {
        /// <summary>
        /// The client keeps its session tokens in the storage that its caller hands in.
        /// </summary>
        private class MemoryStorage : ILocalStorage
        {
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

            public Task<string> Get(string key) => Task.FromResult(_values.GetValueOrDefault(key));

            public Task Set(string key, string value)
            {
                _values[key] = value;
                return Task.CompletedTask;
            }
        }

        static async Task Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: ClientExample <server url> <user> <password>");
                return;
            }

            var client = MiroTroWebFusionClientFactory.Create(new MemoryStorage(), _ => Task.FromResult(false), args[0]);
            var login = await client.Login(args[1], args[2]);
            Console.WriteLine($"Login: {login}");
            if (login != LoginResultType.Success)
                return;

            var system = await client.SystemService.GetSystemInfo();
            Console.WriteLine($"Server: {system.CompanyName}, version {system.AppVersion}");

            var projects = await client.ProjectService.GetProjects();
            Console.WriteLine($"Projects ({projects.TotalCount}):");
            foreach (var project in projects.Items)
                Console.WriteLine($"  {project.Key} {project.Name}");

            var task = await client.TaskService.GetTaskDetails("12", false);
            Console.WriteLine($"Task 12: {task.Key} {task.Name}");

            await client.Logout();
        }
    }
}
