namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Fusion.Attributes;
    using MiroTro.App.Fusion.Dto.Filters;
    using MiroTro.App.Fusion.Dto.Tasks;

    /// <summary>TaskTableColumnDto class.</summary>
    public class TaskTableColumnDto : TableColumnDto
    {
        /// <summary>Gets or sets the Id.</summary>
        public TaskViewColumnType Id
        {
            get;

            set;
        }
    }

    /// <summary>TaskViewSettingsBaseDto class.</summary>
    public class TaskViewSettingsBaseDto : TableViewSettingsDto
    {
        /// <summary>Gets or sets the DataFields.</summary>
        public List<TaskDetailsField> DataFields
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Columns.</summary>
        [Required]
        public List<TaskTableColumnDto> Columns
        {
            get;

            set;
        }
    }

    /// <summary>TaskViewSettingsDto class.</summary>
    public class TaskViewSettingsDto : TaskViewSettingsBaseDto
    {
        /// <summary>Gets or sets the Sorts.</summary>
        [MaxSortLength]
        public List<TaskViewSort> Sorts
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Filters.</summary>
        public TaskFiltersDto Filters
        {
            get;

            set;
        }
    }
}
