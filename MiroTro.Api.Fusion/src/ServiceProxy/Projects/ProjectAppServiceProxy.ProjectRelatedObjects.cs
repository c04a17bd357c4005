/*
 * Reads and creates a project's calendars and network diagrams. Each pair shares a collection
 * path, using GET to list and POST with a body to create.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        /// <summary>
        /// The GET path ends with a slash ("/calendars/"), while CreateProjectCalendar posts to
        /// "/calendars" without one. The network diagram pair follows the same pattern.
        /// </summary>
        public Task<List<CalendarInfoDto>> GetProjectCalendars(string projectIdOrKey)
        {
            return _client.Send<List<CalendarInfoDto>>(HttpMethodType.Get, Root + "/" + projectIdOrKey + "/calendars/");
        }

        public Task<CalendarDetailsDto> CreateProjectCalendar(string projectIdOrKey, ProjectCalendarPostDto request)
        {
            return _client.Send<CalendarDetailsDto>(HttpMethodType.Post, Root + "/" + projectIdOrKey + "/calendars", request);
        }

        public Task<List<NetworkDiagramDto>> GetNetworkDiagrams(string projectIdOrKey)
        {
            return _client.Send<List<NetworkDiagramDto>>(HttpMethodType.Get, Root + "/" + projectIdOrKey + "/network-diagrams/");
        }

        public Task<NetworkDiagramDto> CreateNetworkDiagram(string projectIdOrKey, NetworkDiagramPostDto request)
        {
            return _client.Send<NetworkDiagramDto>(HttpMethodType.Post, Root + "/" + projectIdOrKey + "/network-diagrams", request);
        }
    }
}
