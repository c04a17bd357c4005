/*
 * Sends the write requests for projects: the single-project PATCH, bulk updates, history record
 * edits, lock state and schedule changes. Each method builds a URL under Root, puts id lists in
 * the query through QueryBuilder, and passes any body to _client.Send. Methods with no result type
 * use the non-generic Send and return a plain Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Dto;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.Entities;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        /// <summary>
        /// Uses the same URL and query as GetProjectDetails but sends PATCH with the patch DTO as
        /// body, so the response has the same details shape as a read.
        /// </summary>
        public Task<ProjectDetailsDto> UpdateProjectDetails(string projectIdOrKey, ProjectDetailsPatchDto request, bool allCustomFieldValues, List<ProjectDetailsField> dataFields = null)
        {
            var query = QueryBuilder.Create()
                .Add("allCustomFieldValues", allCustomFieldValues)
                .Add("dataFields", dataFields);
            return _client.Send<ProjectDetailsDto>(HttpMethodType.Patch, Root + "/" + projectIdOrKey + "?" + query.Build(), request);
        }

        /// <summary>
        /// The project ids go in the query and the patch goes in the body. The server answers with
        /// a single JobTokenResultDto rather than updated project details.
        /// </summary>
        public Task<JobTokenResultDto> UpdateProjects(ProjectDetailsBulkPatchDto request, List<int> projectIds)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds);
            return _client.Send<JobTokenResultDto>(HttpMethodType.Post,
                Root + "/bulk-update?" + query.Build(), request);
        }

        /// <summary>
        /// Sends a PUT to ".../history/{projectUpdateId}/update-comment" with the comment DTO as
        /// the whole body.
        /// </summary>
        public Task UpdateProjectHistoryComment(string projectIdOrKey, int projectUpdateId, StringUpdateDto comment)
        {
            return _client.Send(HttpMethodType.Put,
                $"{Root}/{projectIdOrKey}/history/{projectUpdateId}/update-comment", comment);
        }

        public Task DeleteProjectUpdateRecord(string projectIdOrKey, int projectUpdateId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{projectIdOrKey}/history/{projectUpdateId}");
        }

        /// <summary>
        /// This POST has no body: both the id list and the locked flag go in the query string.
        /// </summary>
        public Task<BulkUpdateResultDto> UpdateProjectLockState(List<int> projectIds, bool locked)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds)
                .Add("locked", locked);
            return _client.Send<BulkUpdateResultDto>(HttpMethodType.Post,
                Root + "/lock-state?" + query.Build());
        }

        /// <summary>
        /// This GET takes the same projectIds as UpdateSchedule. Nothing here calls it before
        /// UpdateSchedule, so any check-then-update order is up to the caller.
        /// </summary>
        public Task<ValidateScheduleUpdateResultDto> ValidateScheduleUpdate(List<int> projectIds)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds);
            return _client.Send<ValidateScheduleUpdateResultDto>(HttpMethodType.Get,
                Root + "/schedule-update/validate?" + query.Build());
        }

        /// <summary>
        /// Returns a list of job tokens, unlike UpdateProjects, which returns one.
        /// </summary>
        public Task<List<JobTokenResultDto>> UpdateSchedule(ProjectUpdateScheduleOptionsDto request, List<int> projectIds)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds);
            return _client.Send<List<JobTokenResultDto>>(HttpMethodType.Post,
                Root + "/schedule-update?" + query.Build(), request);
        }

        /// <summary>
        /// Has the same shape as UpdateSchedule, but posts a ScheduleOptionsDto to "/reschedule"
        /// instead.
        /// </summary>
        public Task<List<JobTokenResultDto>> Reschedule(ScheduleOptionsDto request, List<int> projectIds)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds);
            return _client.Send<List<JobTokenResultDto>>(HttpMethodType.Post,
                Root + "/reschedule?" + query.Build(), request);
        }
    }
}
