/*
 * Task search criteria added to those of TaskFiltersBaseDto: free text, yes/no flags, enum lists,
 * and FilterItem lists for organizations, projects, people, groups, endpoints and tasks. Custom
 * field criteria sit in their own nested object.
 */
using MiroTro.App.Fusion.Dto.CustomFields;
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;
using MiroTro.Filters;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskFiltersDto : TaskFiltersBaseDto
    {
        public List<TaskFilterOrderItemDto> DisplayOrder { get; set; }

        public string SearchText { get; set; }

        /// <summary>
        /// The bool? flags here have three states, so null stays distinct from false.
        /// </summary>
        public bool? HasChecklist { get; set; }

        public List<TaskEligibleFilterType> Eligibility { get; set; }

        public List<TaskTypeFilterType> TaskTypes { get; set; }

        public List<TaskStateFilterType> TaskStates { get; set; }

        public List<FilterItem> Organizations { get; set; }

        public List<FilterItem> ProjectGroups { get; set; }

        public List<FilterItem> ProjectManagers { get; set; }

        public List<FilterItem> Projects { get; set; }

        /// <summary>
        /// Resource names are plain strings, unlike the FilterItem lists around them.
        /// </summary>
        public List<string> ResourceNames { get; set; }

        public List<FilterItem> ResourceGroups { get; set; }

        public List<FilterItem> ResourceManagers { get; set; }

        public List<FilterItem> TaskGroups { get; set; }

        public List<FilterItem> TaskManagers { get; set; }

        public List<FilterItem> AssignedUsers { get; set; }

        public List<FilterItem> UpdaterUsers { get; set; }

        public List<FilterItem> Endpoints { get; set; }

        public List<FilterItem> Tasks { get; set; }

        public bool? IncludeAllAssignments { get; set; }

        public bool? HasAssignmentPriority { get; set; }

        public int? SummaryTaskId { get; set; }

        public bool? IsPendingScheduleChange { get; set; }

        public bool? IsBacklogTask { get; set; }

        public bool? HasConstraint { get; set; }

        public CustomFieldFiltersDto CustomFieldFilters { get; set; }
    }
}
