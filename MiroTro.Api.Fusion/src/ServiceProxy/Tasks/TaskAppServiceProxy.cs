/*
 * Client-side implementation of the task service contract. Each method maps its arguments onto one
 * HTTP request under the api/v1/tasks routes and returns the task produced by the injected
 * IWebApiClient. Reads mostly use GET, with optional filters, paging and field selections packed
 * into the query string by QueryBuilder under each parameter's own name taken with nameof. Writes
 * send a DTO as the request body. Per-task routes insert the caller's taskIdOrKey string directly
 * as a path segment. The only state held is the client, so the calls are independent of one
 * another.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Tasks;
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

namespace MiroTro.Api.Fusion.ServiceProxy.Tasks
{
    public class TaskAppServiceProxy : ITaskAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// Public, unlike the session proxy's root, so other code can build task URLs from the same
        /// base.
        /// </summary>
        public static string Root { get; } = "api/v1/tasks";

        public TaskAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Every parameter is optional. A bare call passes maxResults = null and skip = 0, with
        /// every filter null. The parameter names are the names handed to QueryBuilder, so renaming
        /// any of them changes the request the server sees.
        /// </summary>
        public Task<PagedResultDto<TaskDetailsDto>> GetTasks(int? maxResults = null, int? viewId = null, int? skip = 0,
            List<TaskDetailsField> dataFields = null,
            List<TaskViewSort> sorts = null, string searchText = null, bool? hasChecklist = null,
            List<TaskEligibleFilterType> eligibility = null, List<TaskTypeFilterType> taskTypes = null,
            List<TaskStateFilterType> taskStates = null, List<int> organizationIds = null,
            List<int> projectGroupIds = null,
            List<int> projectManagerIds = null, List<int> projectIds = null, List<string> resourceNames = null,
            List<int> resourceGroupIds = null, List<int> resourceManagerIds = null, List<int> taskGroupIds = null,
            List<int> taskManagerIds = null, List<int> assignedUserIds = null, List<int> updaterUserIds = null,
            List<int> endpointTaskIds = null, List<int> taskIds = null, bool? includeAllAssignments = null,
            bool? hasAssignmentPriority = null, int? summaryTaskId = null, bool? isPendingScheduleChange = null,
            bool? isBacklogTask = null, bool? hasConstraint = null, TaskFiltersBaseDto filter = null,
            List<int> customFieldIds = null, List<int> customSorts = null, bool? isProjectTemplate = null)
        {
            // The filter argument is a whole DTO handed to the builder alongside the scalar and
            // list values, so how it appears in the query depends on QueryBuilder.
            var qb = QueryBuilder.Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(viewId), viewId)
                .Add(nameof(skip), skip)
                .Add(nameof(dataFields), dataFields)
                .Add(nameof(sorts), sorts)
                .Add(nameof(searchText), searchText)
                .Add(nameof(hasChecklist), hasChecklist)
                .Add(nameof(eligibility), eligibility)
                .Add(nameof(taskTypes), taskTypes)
                .Add(nameof(taskStates), taskStates)
                .Add(nameof(organizationIds), organizationIds)
                .Add(nameof(projectGroupIds), projectGroupIds)
                .Add(nameof(projectManagerIds), projectManagerIds)
                .Add(nameof(projectIds), projectIds)
                .Add(nameof(resourceNames), resourceNames)
                .Add(nameof(resourceGroupIds), resourceGroupIds)
                .Add(nameof(resourceManagerIds), resourceManagerIds)
                .Add(nameof(taskGroupIds), taskGroupIds)
                .Add(nameof(taskManagerIds), taskManagerIds)
                .Add(nameof(assignedUserIds), assignedUserIds)
                .Add(nameof(updaterUserIds), updaterUserIds)
                .Add(nameof(endpointTaskIds), endpointTaskIds)
                .Add(nameof(taskIds), taskIds)
                .Add(nameof(includeAllAssignments), includeAllAssignments)
                .Add(nameof(hasAssignmentPriority), hasAssignmentPriority)
                .Add(nameof(summaryTaskId), summaryTaskId)
                .Add(nameof(isPendingScheduleChange), isPendingScheduleChange)
                .Add(nameof(isBacklogTask), isBacklogTask)
                .Add(nameof(customFieldIds), customFieldIds)
                .Add(nameof(filter), filter)
                .Add(nameof(customSorts), customSorts)
                .Add(nameof(isProjectTemplate), isProjectTemplate);

            // The built query is always appended after a question mark, so the URL carries one
            // even when Build yields no text.
            return _client.Send<PagedResultDto<TaskDetailsDto>>(HttpMethodType.Get, $"{Root}?{qb.Build()}");
        }
        
        /// <summary>
        /// Alternative to GetTasks that sends the options as a POST body instead of a query string,
        /// which keeps them out of the URL.
        /// </summary>
        public Task<PagedResultDto<TaskDetailsDto>> SearchTasks(TaskSearchOptionsDto request)
        {
            return _client.Send<PagedResultDto<TaskDetailsDto>>(HttpMethodType.Post, $"{Root}/search", request);
        }
        
        /// <summary>
        /// The new task DTO is the body, while dataFields goes in the query string rather than the
        /// body.
        /// </summary>
        public Task<TaskDetailsDto> CreateTask(TaskDetailsPostDto request, List<TaskDetailsField> dataFields = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(dataFields), dataFields);
            
            return _client.Send<TaskDetailsDto>(HttpMethodType.Post, $"{Root}?{qb.Build()}", request);
        }

        /// <summary>
        /// Bulk changes are POSTed to bulk-update with the target ids in the query and the patch in
        /// the body. The result is a job token, not the updated tasks.
        /// </summary>
        public Task<JobTokenResultDto> UpdateTasks(TaskDetailsBulkPatchDto request, List<int> taskIds)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(taskIds), taskIds);
            
            return _client.Send<JobTokenResultDto>(HttpMethodType.Post, $"{Root}/bulk-update?{qb.Build()}", request);
        }

        /// <summary>
        /// Sends the priority list as the body with no query string, and no result is read back.
        /// </summary>
        public Task UpdateTaskPriorities(List<PriorityUpdateDto> request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/prioritize", request);
        }
        
        /// <summary>
        /// allCustomFieldValues is a plain bool, so it is always passed to the builder, true or
        /// false, unlike the optional dataFields.
        /// </summary>
        public Task<TaskDetailsDto> GetTaskDetails(string taskIdOrKey, bool allCustomFieldValues, 
            List<TaskDetailsField> dataFields = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(allCustomFieldValues), allCustomFieldValues)
                .Add(nameof(dataFields), dataFields);

            return _client.Send<TaskDetailsDto>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}?{qb.Build()}");
        }

        /// <summary>
        /// Uses PATCH on the same path that GetTaskDetails reads with GET, and takes the same two
        /// query options.
        /// </summary>
        public Task<TaskDetailsDto> UpdateTaskDetails(string taskIdOrKey, TaskDetailsPatchDto request, 
            bool allCustomFieldValues, List<TaskDetailsField> dataFields = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(allCustomFieldValues), allCustomFieldValues)
                .Add(nameof(dataFields), dataFields);

            return _client.Send<TaskDetailsDto>(HttpMethodType.Patch, $"{Root}/{taskIdOrKey}?{qb.Build()}", request);
        }

        /// <summary>
        /// DELETE on the task's own path for a single task; DeleteTasks covers several in one
        /// request.
        /// </summary>
        public Task DeleteTask(string taskIdOrKey)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{taskIdOrKey}");
        }

        /// <summary>
        /// skip and maxResults are non-nullable here, so the builder always gets numbers. With the
        /// defaults, a call passes skip = 0 and maxResults = 10.
        /// </summary>
        public Task<PagedResultDto<LinkedTaskDetailsDto>> GetTaskNeighbors(string taskIdOrKey, List<TaskDetailsField> dataFields = null,
            List<TaskViewSort> sorts = null, int skip = 0, int maxResults = 10, 
            List<int> customFieldIds = null, List<int> customSorts = null, string searchText = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(dataFields), dataFields)
                .Add(nameof(sorts), sorts)
                .Add(nameof(skip), skip)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(customFieldIds), customFieldIds)
                .Add(nameof(customSorts), customSorts)
                .Add(nameof(searchText), searchText);

            return _client.Send<PagedResultDto<LinkedTaskDetailsDto>>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/linked-tasks?{qb.Build()}");
        }
        
        public Task UpdateTaskLinks(string taskIdOrKey, TaskLinksUpdateDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/{taskIdOrKey}/linked-tasks", request);
        }

        /// <summary>
        /// HorizonType is the alias from the usings that fixes it to the filters namespace.
        /// groupByImpact is nullable but defaults to false, so an omitted argument passes false
        /// rather than null. skip is a plain int starting at 0, and maxResults defaults to 10.
        /// </summary>
        public Task<PagedResultDto<ImpactChainTaskDetailsDto>> GetImpactChain(string taskIdOrKey, string searchText = null, ImpactChainSensitivity? sensitivity = null, 
            List<TaskDetailsField> dataFields = null, HorizonType? horizon = null, bool? groupByImpact= false, int skip = 0, int? maxResults = 10, 
            List<int> customFieldIds = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(searchText), searchText)
                .Add(nameof(sensitivity), sensitivity)
                .Add(nameof(dataFields), dataFields)
                .Add(nameof(horizon), horizon)
                .Add(nameof(groupByImpact), groupByImpact)
                .Add(nameof(skip), skip)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(customFieldIds), customFieldIds);

            return _client.Send<PagedResultDto<ImpactChainTaskDetailsDto>>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/impact-chain?{qb.Build()}");
        }

        /// <summary>
        /// The paging defaults are maxResults = 10 and skip = 0. The two enum filters, the sort
        /// flag and historyFields default to null.
        /// </summary>
        public Task<PagedResultDto<TaskHistoryRecordDto>> GetTaskHistory(string taskIdOrKey, int? maxResults = 10, 
            int? skip = 0, TaskHistoryUpdateSource? updateSource = null, TaskHistoryUpdateType? updateType = null, 
            bool? sortUpdateDateAscending = null, List<TaskHistoryField> historyFields = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(updateSource), updateSource)
                .Add(nameof(updateType), updateType)
                .Add(nameof(sortUpdateDateAscending), sortUpdateDateAscending)
                .Add(nameof(historyFields), historyFields);

            return _client.Send<PagedResultDto<TaskHistoryRecordDto>>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/history?{qb.Build()}");
        }

        /// <summary>
        /// Reads one history record, addressed by its numeric id nested under the task path.
        /// </summary>
        public Task<TaskHistoryRecordDto> GetTaskHistoryRecord(string taskIdOrKey, int taskHistoryId)
        {
            return _client.Send<TaskHistoryRecordDto>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/history/{taskHistoryId}");
        }

        /// <summary>
        /// Both arguments are optional lists that go in the query string of a GET on the task's
        /// checklist path.
        /// </summary>
        public Task<ChecklistDto> GetChecklist(string taskIdOrKey, List<TaskDetailsField> dataFields = null, 
            List<int> customFieldIds = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(dataFields), dataFields)
                .Add(nameof(customFieldIds), customFieldIds);

            return _client.Send<ChecklistDto>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/checklist?{qb.Build()}");
        }

        /// <summary>
        /// Replaces the checklist with PUT on the path that GetChecklist reads with GET.
        /// </summary>
        public Task UpdateChecklist(string taskIdOrKey, ChecklistUpdateDto request)
        {
            return _client.Send(HttpMethodType.Put, $"{Root}/{taskIdOrKey}/checklist", request);
        }

        /// <summary>
        /// Not scoped to one task: the path is Root/groups, and every argument, paging included,
        /// defaults to null.
        /// </summary>
        public Task<PagedResultDto<OrganizationGroupDto>> GetTaskGroups(int? maxResults = null, int? skip = null,
            string search = null, List<int> organizationIds = null, List<int> groupIds = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(search), search)
                .Add(nameof(organizationIds), organizationIds)
                .Add(nameof(groupIds), groupIds);

            return _client.Send<PagedResultDto<OrganizationGroupDto>>(HttpMethodType.Get, $"{Root}/groups?{qb.Build()}");
        }

        /// <summary>
        /// The id or key appears both as a path segment and as a query value named taskIdOrKey.
        /// </summary>
        public Task<PagedResultDto<CommentDto>> GetTaskComments(string taskIdOrKey, int? maxResults = null, 
            int? skip = null, bool? sortAscending = null)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(taskIdOrKey), taskIdOrKey)
                .Add(nameof(maxResults), maxResults)
                .Add(nameof(skip), skip)
                .Add(nameof(sortAscending), sortAscending);
            
            return _client.Send<PagedResultDto<CommentDto>>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/comments?{qb.Build()}");
        }

        public Task<CommentDto> GetTaskComment(string taskIdOrKey, int commentId)
        {
            return _client.Send<CommentDto>(HttpMethodType.Get, $"{Root}/{taskIdOrKey}/comments/{commentId}");
        }

        /// <summary>
        /// Creation POSTs a rich-text DTO to the comments collection. Update and delete address one
        /// comment by id with PUT and DELETE.
        /// </summary>
        public Task<CommentDto> CreateTaskComment(string taskIdOrKey, RichTextContainerUpdateDto request)
        {
            return _client.Send<CommentDto>(HttpMethodType.Post, $"{Root}/{taskIdOrKey}/comments", request);
        }

        public Task<CommentDto> UpdateTaskComment(string taskIdOrKey, int commentId, RichTextContainerUpdateDto request)
        {
            return _client.Send<CommentDto>(HttpMethodType.Put, $"{Root}/{taskIdOrKey}/comments/{commentId}", request);
        }

        public Task DeleteTaskComment(string taskIdOrKey, int commentId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{taskIdOrKey}/comments/{commentId}");
        }

        /// <summary>
        /// Subscription is switched by verb on one path: POST here subscribes, and DELETE in
        /// UnsubscribeTask removes it.
        /// </summary>
        public Task SubscribeTask(string taskIdOrKey)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/{taskIdOrKey}/subscribe");
        }

        public Task UnsubscribeTask(string taskIdOrKey)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{taskIdOrKey}/subscribe");
        }

        /// <summary>
        /// The ids or keys travel in the query string of a DELETE with no body, so a long list
        /// makes the URL longer.
        /// </summary>
        public Task DeleteTasks(List<string> taskIdsOrKeys)
        {
            var qb = QueryBuilder.Create()
                .Add(nameof(taskIdsOrKeys), taskIdsOrKeys);

            return _client.Send(HttpMethodType.Delete, $"{Root}/bulk-delete?{qb.Build()}");
        }
    }
}
