/*
 * Declares the task contract: paged listing and search, creation, single and bulk updates,
 * priorities, deletion, neighbor links, impact chains, history, checklists, groups, comments and
 * subscriptions. Single-task members take a string taskIdOrKey, bulk update takes List<int>
 * taskIds, and DeleteTasks takes a List<string> of ids or keys. Paging defaults differ by member:
 * GetTasks and GetTaskComments default to null, while neighbors, impact chain, history and groups
 * pass 10 and 0.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Comments;
using MiroTro.App.Fusion.Dto.Filters;
using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Fusion.Dto.Tasks.History;
using MiroTro.Data.Model.Common.History;
using MiroTro.Entities;
using MiroTro.Filters;

namespace MiroTro.App.Fusion.Api.Tasks
{
    public interface ITaskAppService : IApplicationService
    {
        /// <summary>
        /// maxResults comes before viewId here, the reverse of GetProjects, so positional calls
        /// must follow this order. Every filter defaults to null, and filter takes a
        /// TaskFiltersBaseDto beside the individual lists.
        /// </summary>
        Task<PagedResultDto<TaskDetailsDto>> GetTasks(
            int? maxResults = null,
            int? viewId = null,
            int? skip = null,
            List<TaskDetailsField> dataFields = null,
            List<TaskViewSort> sorts = null,
            string searchText = null,
            bool? hasChecklist = null,
            List<TaskEligibleFilterType> eligibility = null,
            List<TaskTypeFilterType> taskTypes = null,
            List<TaskStateFilterType> taskStates = null,
            List<int> organizationIds = null,
            List<int> projectGroupIds = null,
            List<int> projectManagerIds = null,
            List<int> projectIds = null,
            List<string> resourceNames = null,
            List<int> resourceGroupIds = null,
            List<int> resourceManagerIds = null,
            List<int> taskGroupIds = null,
            List<int> taskManagerIds = null,
            List<int> assignedUserIds = null,
            List<int> updaterUserIds = null,
            List<int> endpointTaskIds = null,
            List<int> taskIds = null,

            bool? includeAllAssignments = null,

            bool? hasAssignmentPriority = null,

            int? summaryTaskId = null,

            bool? isPendingScheduleChange = null,

            bool? isBacklogTask = null,

            bool? hasConstraint = null,

            TaskFiltersBaseDto filter = null,

            List<int> customFieldIds = null,
            List<int> customSorts = null,

            bool? isProjectTemplate = null);

        Task<PagedResultDto<TaskDetailsDto>> SearchTasks(TaskSearchOptionsDto request);

        /// <summary>
        /// Has no allCustomFieldValues flag, unlike CreateProject and CreateResource, and takes
        /// only the optional dataFields.
        /// </summary>
        Task<TaskDetailsDto> CreateTask(TaskDetailsPostDto request, List<TaskDetailsField> dataFields = null);

        /// <summary>
        /// Returns a JobTokenResultDto rather than updated tasks, matching the shape of
        /// UpdateProjects.
        /// </summary>
        Task<JobTokenResultDto> UpdateTasks(
            TaskDetailsBulkPatchDto request,
            List<int> taskIds);

        Task UpdateTaskPriorities(List<PriorityUpdateDto> request);

        Task<TaskDetailsDto> GetTaskDetails(
            string taskIdOrKey,
            bool allCustomFieldValues,
            List<TaskDetailsField> dataFields = null);

        Task<TaskDetailsDto> UpdateTaskDetails(
            string taskIdOrKey,
            TaskDetailsPatchDto request,
            bool allCustomFieldValues,
            List<TaskDetailsField> dataFields = null);

        Task DeleteTask(string taskIdOrKey);

        /// <summary>
        /// Takes ids or keys as strings, unlike DeleteProjects, which takes ints. It returns a bare
        /// Task rather than a BulkUpdateResultDto.
        /// </summary>
        Task DeleteTasks(List<string> taskIdsOrKeys);

        /// <summary>
        /// skip and maxResults are non-nullable ints that default to 0 and 10, so a caller cannot
        /// pass null to leave paging unset here.
        /// </summary>
        Task<PagedResultDto<LinkedTaskDetailsDto>> GetTaskNeighbors(
            string taskIdOrKey,
            List<TaskDetailsField> dataFields = null,
            List<TaskViewSort> sorts = null,
            int skip = 0,
            int maxResults = 10,
            List<int> customFieldIds = null,
            List<int> customSorts = null,
            string searchText = null);

        Task UpdateTaskLinks(string taskIdOrKey, TaskLinksUpdateDto request);

        /// <summary>
        /// groupByImpact is a nullable bool that defaults to false rather than null. horizon uses
        /// the Filters HorizonType chosen by the alias.
        /// </summary>
        Task<PagedResultDto<ImpactChainTaskDetailsDto>> GetImpactChain(
            string taskIdOrKey,
            string searchText = null,
            ImpactChainSensitivity? sensitivity = null,
            List<TaskDetailsField> dataFields = null,
            HorizonType? horizon = null,
            bool? groupByImpact = false,
            int skip = 0,
            int? maxResults = 10,
            List<int> customFieldIds = null);

        /// <summary>
        /// updateSource and updateType are single optional values rather than lists, unlike the
        /// projectUpdateTypes list on GetProjectHistory.
        /// </summary>
        Task<PagedResultDto<TaskHistoryRecordDto>> GetTaskHistory(
            string taskIdOrKey,
            int? maxResults = 10,
            int? skip = 0,
            TaskHistoryUpdateSource? updateSource = null,
            TaskHistoryUpdateType? updateType = null,
            bool? sortUpdateDateAscending = null,
            List<TaskHistoryField> historyFields = null);

        Task<TaskHistoryRecordDto> GetTaskHistoryRecord(string taskIdOrKey, int taskHistoryId);

        /// <summary>
        /// Accepts the dataFields and customFieldIds options that the task reads above also take.
        /// UpdateChecklist writes a ChecklistUpdateDto back for the same task.
        /// </summary>
        Task<ChecklistDto> GetChecklist(
            string taskIdOrKey,
            List<TaskDetailsField> dataFields = null,
            List<int> customFieldIds = null);

        Task UpdateChecklist(string taskIdOrKey, ChecklistUpdateDto request);


        Task<PagedResultDto<OrganizationGroupDto>> GetTaskGroups(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> organizationIds = null,
            List<int> groupIds = null);
        
        Task<PagedResultDto<CommentDto>> GetTaskComments(
            string taskIdOrKey,
            int? maxResults = null,
            int? skip = null,
            bool? sortAscending = null);

        Task<CommentDto> GetTaskComment(string taskIdOrKey, int commentId);

        Task<CommentDto> CreateTaskComment(
            string taskIdOrKey,
            RichTextContainerUpdateDto request);

        Task<CommentDto> UpdateTaskComment(
            string taskIdOrKey,
            int commentId,
            RichTextContainerUpdateDto request);

        Task DeleteTaskComment(string taskIdOrKey, int commentId);

        /// <summary>
        /// Subscription mirrors SubscribeProject and UnsubscribeProject: it takes only the task id
        /// or key and returns no value.
        /// </summary>
        Task SubscribeTask(string taskIdOrKey);

        Task UnsubscribeTask(string taskIdOrKey);
    }
}
