/*
 * Extends TaskDto with the task's project, state, optional blocked reason, TaskPermission, type,
 * parent and a set of flags, plus required duration and eligibility objects and an optional
 * scheduling priority; UrgentAfterDate is a project date-time.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskInfoDto : TaskDto
    {
        public ProjectDto Project { get; set; }

        public TaskState State { get; set; }

        public BlockedReasonCode? BlockedReasonCode { get; set; }

        public TaskPermission Permission { get; set; }

        [ProjectDateTime]
        public DateTime? UrgentAfterDate { get; set; }

        /// <summary>
        /// ParentTask is a plain TaskDto, so the parent comes without these extra fields.
        /// </summary>
        public TaskDto ParentTask { get; set; }

        public TaskType TaskType { get; set; }

        public bool IsDurationAutoCalculatedFromChecklist { get; set; }

        public bool HasChecklistWithDurations { get; set; }

        public bool IsPendingScheduleChange { get; set; }

        public bool IsLockedForUpdate { get; set; }

        public bool HasChecklistTasks { get; set; }

        public bool IsNonProjectTask { get; set; }

        [Required]
        public TaskDurationDto Duration { get; set; }

        [Required]
        public TaskEligibilityDto Eligibility { get; set; }

        public bool IsBacklogTask { get; set; }

        public int? SchedulingPriority { get; set; }
    }
}
