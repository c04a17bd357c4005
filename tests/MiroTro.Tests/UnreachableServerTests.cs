/*
 * Logs in to a loopback URL where nothing listens and expects ServerIsNotAvailableException. The
 * factory also gets a TimeSpan of five seconds.
 */
using System;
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
            // The port was free when probed and is released at once, so the connection attempt
            // finds no listener.
            var url = $"http://127.0.0.1:{StandInServer.FreePort()}/";
            var client = MiroTroWebFusionClientFactory.Create(new InMemoryLocalStorage(), _ => Task.FromResult(false), url, TimeSpan.FromSeconds(5));

            await Assert.ThrowsAsync<ServerIsNotAvailableException>(() => client.Login("admin", "secret"));
        }
    }
}
