namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Fusion.Attributes;
    using MiroTro.App.Fusion.Dto.Buffers;
    using MiroTro.App.Fusion.Dto.Projects;

    /// <summary>ProjectTableColumnDto class.</summary>
    public class ProjectTableColumnDto : TableColumnDto
    {
        /// <summary>Gets or sets the Id.</summary>
        public ProjectViewColumnType Id
        {
            get;

            set;
        }
    }

    /// <summary>ProjectViewSettingsDto class.</summary>
    public class ProjectViewSettingsDto : TableViewSettingsDto
    {
        /// <summary>Gets or sets the Sorts.</summary>
        [MaxSortLength]
        public List<ProjectViewSort> Sorts
        {
            get;

            set;
        }

        /// <summary>Gets or sets the DataFields.</summary>
        public List<ProjectDetailsField> DataFields
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Filters.</summary>
        public ProjectFiltersDto Filters
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Columns.</summary>
        [Required]
        public List<ProjectTableColumnDto> Columns
        {
            get;

            set;
        }

        /// <summary>Gets or sets the TrendIndicatorSettings.</summary>
        public TrendIndicatorSettingsDto TrendIndicatorSettings
        {
            get;

            set;
        }
    }
}
