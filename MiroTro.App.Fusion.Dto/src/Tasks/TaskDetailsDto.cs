/*
 * Full read view of a task. It extends TaskInfoDto with organization, status text, dates, related
 * projects and tasks, people, links, custom fields, a rich-text description and attachments.
 * TaskDetailsPatchDto accepts ids for groups, managers and attachments, while this type returns
 * the full objects.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Attachments;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDetailsDto : TaskInfoDto
    {
        public OrganizationDto Organization { get; set; }
        public TaskIndicatorsDto Indicators { get; set; }
        public string StatusComment { get; set; }
        public string Notes { get; set; }
        public TaskUserAssignmentDto AssignedUser { get; set; }
        /// <summary>
        /// There are seven StartFinishDto pairs, one for each kind of date: projected, actual,
        /// asap, scheduled, assignment, expanded and estimated.
        /// </summary>
        public StartFinishDto ProjectedDates { get; set; }
        public StartFinishDto ActualDates { get; set; }
        public StartFinishDto AsapDates { get; set; }
        public StartFinishDto ScheduledDates { get; set; }
        public StartFinishDto AssignmentDates { get; set; }
        public StartFinishDto ExpandedDates { get; set; }
        public StartFinishDto EstimatedDates { get; set; }
        public ProjectDto Program { get; set; }
        public TaskDto Endpoint { get; set; }
        public TaskDto SummaryTask { get; set; }
        public List<UserDto> TaskManagers { get; set; }
        public List<GroupDto> TaskGroups { get; set; }
        public List<TaskResourceAssignmentDto> ResourceAssignments { get; set; }
        public TaskLastUpdateInfoDto LastUpdateInfo { get; set; }
        /// <summary>
        /// Predecessor and successor links are kept in separate lists.
        /// </summary>
        public List<TaskLinkDto> TaskLinkPredecessors { get; set; }
        public List<TaskLinkDto> TaskLinkSuccessors { get; set; }
        public List<CustomFieldValueDto> CustomFieldValues { get; set; }
        public SubprojectReferenceDto SubprojectReference { get; set; }
        public NptViewPermissionDto NptViewPermission { get; set; }
        /// <summary>
        /// Description is a RichTextContainerDto, which carries its own reactions and attachments
        /// beside the task's Attachments list.
        /// </summary>
        public RichTextContainerDto Description { get; set; }
        /// <summary>
        /// Nullable, so the subscription state may be absent.
        /// </summary>
        public bool? IsSubscribedToNotifications { get; set; }
        public List<AttachmentInfoDto> Attachments { get; set; }
        public List<ResourceDependencyDto> ResourceDependencies { get; set; }
    }
}
