namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Fusion.Attributes;
    using MiroTro.App.Fusion.Dto.Resources;

    /// <summary>ResourceTableColumnDto class.</summary>
    public class ResourceTableColumnDto : TableColumnDto
    {
        /// <summary>Gets or sets the Id.</summary>
        public ResourceViewColumnType Id
        {
            get;

            set;
        }
    }

    /// <summary>ResourceViewSettingsDto class.</summary>
    public class ResourceViewSettingsDto : TableViewSettingsDto
    {
        /// <summary>Gets or sets the Sorts.</summary>
        [MaxSortLength]
        public List<ResourceViewSort> Sorts
        {
            get;

            set;
        }

        /// <summary>Gets or sets the DataFields.</summary>
        public List<ResourceDetailsField> DataFields
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Filters.</summary>
        public ResourceFiltersDto Filters
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Columns.</summary>
        [Required]
        public List<ResourceTableColumnDto> Columns
        {
            get;

            set;
        }
    }
}
