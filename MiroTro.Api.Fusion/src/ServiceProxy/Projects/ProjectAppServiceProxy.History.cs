/*
 * Reads a project's paged history, its per-update reports, and the current credibility report and
 * update warnings, all as GET requests. Per-update endpoints nest under
 * {Root}/{projectIdOrKey}/history/{projectUpdateId}, while current-state endpoints leave out the
 * history segment. The file also holds the bulk active-state POST.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.Entities;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        /// <summary>
        /// maxResults defaults to 10 and every other filter defaults to null. The id or key is
        /// joined into the path before "/history?".
        /// </summary>
        public Task<PagedResultDto<ProjectHistoryRecordDto>> GetProjectHistory(string projectIdOrKey, int? maxResults = 10, int? skip = null, string searchText = null, List<ProjectUpdateType> projectUpdateTypes = null, bool? sortUpdateDateAscending = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("searchText", searchText)
                .Add("projectUpdateTypes", projectUpdateTypes)
                .Add("sortUpdateDateAscending", sortUpdateDateAscending);
            return _client.Send<PagedResultDto<ProjectHistoryRecordDto>>(HttpMethodType.Get,
                Root + "/" + projectIdOrKey + "/history?" + query.Build());
        }

        public Task<CredibilityReportDto> GetProjectHistoryCredibilityReport(string projectIdOrKey, int projectUpdateId)
        {
            return _client.Send<CredibilityReportDto>(HttpMethodType.Get,
                $"{Root}/{projectIdOrKey}/history/{projectUpdateId}/credibility-report");
        }

        /// <summary>
        /// When previousProjectUpdateId is null, interpolation writes an empty string, so the path
        /// ends in "difference-report/". With 7 it ends in "difference-report/7".
        /// </summary>
        public Task<ProjectDifferenceReportDto> GetProjectHistoryDifferenceReport(string projectIdOrKey, int projectUpdateId, int? previousProjectUpdateId = null)
        {
            return _client.Send<ProjectDifferenceReportDto>(HttpMethodType.Get,
                $"{Root}/{projectIdOrKey}/history/{projectUpdateId}/difference-report/{previousProjectUpdateId}");
        }

        public Task<ProjectUpdateWarningsDto> GetProjectHistoryUpdateWarnings(string projectIdOrKey, int projectUpdateId)
        {
            return _client.Send<ProjectUpdateWarningsDto>(HttpMethodType.Get,
                $"{Root}/{projectIdOrKey}/history/{projectUpdateId}/update-warnings");
        }

        /// <summary>
        /// Returns the same report type as GetProjectHistoryCredibilityReport, but for the
        /// project's current state, so the path has no history or update id segment.
        /// </summary>
        public Task<CredibilityReportDto> GetCredibilityReport(string projectIdOrKey)
        {
            return _client.Send<CredibilityReportDto>(HttpMethodType.Get,
                Root + "/" + projectIdOrKey + "/credibility-report");
        }

        public Task<ProjectUpdateWarningsDto> GetProjectUpdateWarnings(string projectIdOrKey)
        {
            return _client.Send<ProjectUpdateWarningsDto>(HttpMethodType.Get,
                Root + "/" + projectIdOrKey + "/update-warnings");
        }

        /// <summary>
        /// This POST has no body: the deactivated flag goes in the query alongside the id list, and
        /// the answer is a BulkUpdateResultDto.
        /// </summary>
        public Task<BulkUpdateResultDto> UpdateProjectActiveState(List<int> projectIds, bool deactivated)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds)
                .Add("deactivated", deactivated);
            return _client.Send<BulkUpdateResultDto>(HttpMethodType.Post,
                Root + "/active-state?" + query.Build());
        }
    }
}
