/*
 * Single-task patch: adds name, duration, dates, organization and id lists to the base patch
 * fields. TaskDetailsPostDto derives from it and makes Name required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.Data.Model.Common.Tasks;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDetailsPatchDto : TaskDetailsBasePatchDto
    {
        /// <summary>
        /// Name is virtual and optional here. Null skips both checks, while a supplied name needs
        /// at least one non-whitespace character and a length within TaskConstants' bounds, so "  "
        /// fails.
        /// </summary>
        [RegularExpression("[\\s\\S]*\\S[\\s\\S]*", ErrorMessage = "Task name cannot be empty or contain only whitespaces")]
        [StringLength(TaskConstants.MaxNameLength, MinimumLength = TaskConstants.MinNameLength)]
        public virtual string Name { get; set; }
        public TaskDurationUpdateDto Duration { get; set; }
        public bool? IsNoDurationTask { get; set; }
        public bool? IsFocusTask { get; set; }
        public StartFinishUpdateDto ActualDates { get; set; }
        public TaskConstraintUpdateDto Eligibility { get; set; }
        public DateUpdateDto UrgentAfterDate { get; set; }
        public int? OrganizationId { get; set; }
        public List<int> TaskGroupIds { get; set; }
        public List<int> TaskManagerIds { get; set; }
        public List<TaskResourceAssignmentUpdateDto> ResourceAssignments { get; set; }
        /// <summary>
        /// The description is updated through the content-only RichTextContainerUpdateDto, and
        /// attachments are referenced by Guid.
        /// </summary>
        public RichTextContainerUpdateDto Description { get; set; }
        public List<Guid> AttachmentIds { get; set; }
    }
}
