/*
 * Records what the client's proxies put on the wire by pointing a client at a bare HttpListener on
 * a free loopback port. Answer runs in the background for the life of the test. For each request
 * it records the method, path with query and body in _requests, and only then closes the response.
 * So by the time an awaited proxy call returns, its line is already recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MiroTro.Api.Fusion;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;
using Xunit;

namespace MiroTro.Tests
{
    /// <summary>
    /// The method, route, query and body that the client's proxies send, as a loopback listener
    /// receives them; it answers every request with a JSON null.
    /// </summary>
    public class RequestFormTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<string> _requests = new List<string>();
        private readonly IMiroTroFusionApiClient _client;

        public RequestFormTests()
        {
            var url = $"http://127.0.0.1:{StandInServer.FreePort()}/";
            _listener.Prefixes.Add(url);
            _listener.Start();
            _ = Task.Run(Answer);
            // The login callback returns false without contacting anything.
            _client = MiroTroWebFusionClientFactory.Create(new InMemoryLocalStorage(), _ => Task.FromResult(false), url);
        }

        public void Dispose() => _listener.Close();

        private async Task Answer()
        {
            while (_listener.IsListening)
            {
                var context = await _listener.GetContextAsync();
                var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
                lock (_requests)
                    _requests.Add($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} {body}".TrimEnd());
                // Each response is the JSON literal null with the listener's default status of
                // 200, which every proxy called here has to accept.
                var bytes = Encoding.UTF8.GetBytes("null");
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        [Fact]
        public async Task ProxiesSendTheirMethodRouteQueryAndBody()
        {
            var node = Guid.NewGuid();
            // The calls are awaited one after another, so _requests[0] to [4] follow this order.
            await _client.CalendarService.UpdateCalendarDetails(1, new CalendarPatchDto { Name = "Night" });
            await _client.SetupService.DeleteIpWhitelistRecord(2);
            await _client.UserService.GetUserGroups("plan");
            await _client.ResourceService.GetResources(resourceNames: new List<string> { "Crane", "Crew" });
            await _client.NetworkDiagramService.LayoutNetworkDiagramDraft(7, new NetworkDiagramLayoutPostDto { NodeIds = new List<Guid> { node } });

            // The PATCH body starts with the camelCase name; StartsWith leaves room for further
            // properties.
            Assert.StartsWith("PATCH /api/v1/calendars/1 {\"name\":\"Night\"", _requests[0]);
            Assert.Equal("DELETE /api/v1/setup/ip-whitelist/2", _requests[1]);
            // The search term comes first in the query, and further parameters follow after the &.
            Assert.StartsWith("GET /api/v1/users/groups?search=plan&", _requests[2]);
            // The resources route ends with a slash before the query, and the list repeats its key
            // for each name.
            Assert.StartsWith("GET /api/v1/resources/?resourceNames=Crane&resourceNames=Crew&", _requests[3]);
            // The Guid appears in its default hyphenated form inside the JSON array.
            Assert.Equal($"POST /api/v1/network-diagrams/7/draft/layout {{\"nodeIds\":[\"{node}\"]}}", _requests[4]);
        }
    }
}
