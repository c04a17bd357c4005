using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MiroTro.Api.Fusion;
using Xunit;

namespace MiroTro.Tests
{
    public class UnreachableServerTests
    {
        [Fact]
        public async Task LoginToAClosedPortThrowsServerIsNotAvailable()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var client = MiroTroWebFusionClientFactory.Create(new InMemoryLocalStorage(), _ => Task.FromResult(false), $"http://127.0.0.1:{port}/", TimeSpan.FromSeconds(5));

            await Assert.ThrowsAsync<ServerIsNotAvailableException>(() => client.Login("admin", "secret"));
        }
    }
}
