/*
 * Declares the asynchronous contract for projects. It covers paged listing and search, creation,
 * detail reads and patches, and bulk delete, activate and lock changes. It also covers update
 * history with its credibility, difference and warning reports, schedule validation and updates,
 * backups, subscriptions, comments, calendars and network diagrams. Single-project members take a
 * string projectIdOrKey, while bulk members take a List<int> of project ids, so a caller holding
 * only a key must have the numeric ids before using the bulk members. Paged reads return
 * PagedResultDto and take the optional maxResults and skip pair.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Comments;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.Filters;
using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.Data.Model.Common.Endpoints;
using MiroTro.Entities;
using MiroTro.Projects;

namespace MiroTro.App.Fusion.Api.Projects
{
    /// <summary>
    /// Derives from IApplicationService, the same base that the reaction, resource, session, setup
    /// and task contracts in this document extend.
    /// </summary>
    public interface IProjectAppService : IApplicationService
    {
        /// <summary>
        /// Every parameter is optional and defaults to null, so a call with no arguments leaves
        /// every filter unset. HorizonType here is the Filters enum, chosen by the alias among the
        /// using directives, not any other type of that name.
        /// </summary>
        Task<PagedResultDto<ProjectDetailsDto>> GetProjects(
            int? viewId = null,
            int? maxResults = null,
            int? skip = null,
            ProjectPermission? permission = null,
            List<ProjectDetailsField> dataFields = null,
            List<ProjectViewSort> sorts = null,
            string searchText = null,
            bool? isProjectCompleted = null,
            bool? hasUpdateError = null,
            TrendPeriod? trendPeriod = null,
            int? trendThreshold = null,

            List<int> organizationIds = null,
            List<int> projectGroupIds = null,
            List<int> projectManagerIds = null,
            List<int> projectIds = null,
            HorizonType? projectStart = null,
            List<ProjectState> projectStates = null,
            List<int> customFieldIds = null,
            List<int> customSorts = null,

            bool? isProjectTemplate = null);

        /// <summary>
        /// allCustomFieldValues is required and dataFields may be null. GetProjectDetails and
        /// UpdateProjectDetails take the same pair, and all three return a ProjectDetailsDto.
        /// </summary>
        Task<ProjectDetailsDto> CreateProject(
            ProjectDetailsPostDto request,
            bool allCustomFieldValues,
            List<ProjectDetailsField> dataFields = null);

        /// <summary>
        /// Takes all its options in one ProjectSearchOptionsDto instead of the long parameter list
        /// of GetProjects, yet returns the same paged ProjectDetailsDto type.
        /// </summary>
        Task<PagedResultDto<ProjectDetailsDto>> SearchProjects(ProjectSearchOptionsDto request);

        /// <summary>
        /// Deletes by numeric id and reports through BulkUpdateResultDto, the result type that
        /// UpdateProjectActiveState and UpdateProjectLockState also return.
        /// </summary>
        Task<BulkUpdateResultDto> DeleteProjects(List<int> projectIds);

        Task<List<CredibilityProfileDto>> GetCredibilityProfiles();

        Task<ProjectDetailsDto> GetProjectDetails(
            string projectIdOrKey,
            bool allCustomFieldValues,
            List<ProjectDetailsField> dataFields = null);

        Task<PagedResultDto<OrganizationGroupDto>> GetProjectGroups(
            int? maxResults = null,
            int? skip = null,
            string search = null,
            List<int> organizationIds = null,
            List<int> groupIds = null);

        /// <summary>
        /// projectUpdateTypes and sortUpdateDateAscending are nullable, so leaving them null passes
        /// no type filter and no sort direction.
        /// </summary>
        Task<PagedResultDto<ProjectHistoryRecordDto>> GetProjectHistory(
            string projectIdOrKey,
            int? maxResults = null,
            int? skip = null,
            string searchText = null,
            List<ProjectUpdateType> projectUpdateTypes = null,
            bool? sortUpdateDateAscending = null);

        Task<CredibilityReportDto> GetProjectHistoryCredibilityReport(string projectIdOrKey, int projectUpdateId);

        /// <summary>
        /// previousProjectUpdateId is optional, so a caller may name only the update to report on
        /// and pass no update to compare it with.
        /// </summary>
        Task<ProjectDifferenceReportDto> GetProjectHistoryDifferenceReport(
            string projectIdOrKey,
            int projectUpdateId,
            int? previousProjectUpdateId = null);

        Task<ProjectUpdateWarningsDto> GetProjectHistoryUpdateWarnings(string projectIdOrKey, int projectUpdateId);

        /// <summary>
        /// Takes only the project, unlike GetProjectHistoryCredibilityReport and
        /// GetProjectHistoryUpdateWarnings, which also need a projectUpdateId.
        /// </summary>
        Task<CredibilityReportDto> GetCredibilityReport(string projectIdOrKey);

        Task<ProjectUpdateWarningsDto> GetProjectUpdateWarnings(string projectIdOrKey);

        Task<BulkUpdateResultDto> UpdateProjectActiveState(List<int> projectIds, bool deactivated);

        Task<ProjectDetailsDto> UpdateProjectDetails(
            string projectIdOrKey,
            ProjectDetailsPatchDto request,
            bool allCustomFieldValues,
            List<ProjectDetailsField> dataFields = null);

        /// <summary>
        /// Unlike UpdateProjectDetails, this bulk patch returns a JobTokenResultDto instead of the
        /// changed projects.
        /// </summary>
        Task<JobTokenResultDto> UpdateProjects(
            ProjectDetailsBulkPatchDto request,
            List<int> projectIds);

        Task UpdateProjectHistoryComment(
            string projectIdOrKey,
            int projectUpdateId,
            StringUpdateDto comment);

        Task DeleteProjectUpdateRecord(string projectIdOrKey, int projectUpdateId);

        Task<BulkUpdateResultDto> UpdateProjectLockState(List<int> projectIds, bool locked);

        /// <summary>
        /// Takes the same List&lt;int&gt; of project ids as UpdateSchedule. UpdateSchedule and
        /// Reschedule both return a list of JobTokenResultDto rather than a single token.
        /// </summary>
        Task<ValidateScheduleUpdateResultDto> ValidateScheduleUpdate(List<int> projectIds);

        Task<List<JobTokenResultDto>> UpdateSchedule(
            ProjectUpdateScheduleOptionsDto request,
            List<int> projectIds);

        Task<List<JobTokenResultDto>> Reschedule(ScheduleOptionsDto request, List<int> projectIds);

        Task<List<ProjectBackupDto>> GetProjectBackups(string projectIdOrKey);

        /// <summary>
        /// Pairs with GetProjectBackups, which lists the ProjectBackupDto entries for the same
        /// projectIdOrKey. The backupId here is an int.
        /// </summary>
        Task RestoreProjectFromBackup(string projectIdOrKey, int backupId);

        Task SubscribeProject(string projectIdOrKey);

        Task UnsubscribeProject(string projectIdOrKey);

        /// <summary>
        /// The comment members mirror those in ITaskAppService. They share CommentDto,
        /// RichTextContainerUpdateDto request bodies and nullable paging with sortAscending.
        /// </summary>
        Task<PagedResultDto<CommentDto>> GetProjectComments(
            string projectIdOrKey,
            int? maxResults = null,
            int? skip = null,
            bool? sortAscending = null);

        Task<CommentDto> GetProjectComment(string projectIdOrKey, int commentId);

        Task<CommentDto> CreateProjectComment(
            string projectIdOrKey,
            RichTextContainerUpdateDto request);

        Task<CommentDto> UpdateProjectComment(
            string projectIdOrKey,
            int commentId,
            RichTextContainerUpdateDto request);

        Task DeleteProjectComment(string projectIdOrKey, int commentId);

        Task<List<CalendarInfoDto>> GetProjectCalendars(string projectIdOrKey);

        Task<CalendarDetailsDto> CreateProjectCalendar(string projectIdOrKey, ProjectCalendarPostDto request);

        Task<List<NetworkDiagramDto>> GetNetworkDiagrams(string projectIdOrKey);

        Task<NetworkDiagramDto> CreateNetworkDiagram(
            string projectIdOrKey,
            NetworkDiagramPostDto request);
    }
}
