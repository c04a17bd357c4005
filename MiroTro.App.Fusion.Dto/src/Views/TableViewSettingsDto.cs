namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <summary>TableColumnDto class.</summary>
    public class TableColumnDto
    {
        /// <summary>Gets or sets the Width.</summary>
        public string Width
        {
            get;

            set;
        }

        /// <summary>Gets or sets the CustomFieldId.</summary>
        public int? CustomFieldId
        {
            get;

            set;
        }
    }

    /// <summary>TableViewSettingsDto class.</summary>
    public abstract class TableViewSettingsDto
    {
        /// <summary>Gets or sets a value indicating whether IsCompactDensityEnabled.</summary>
        public bool IsCompactDensityEnabled
        {
            get;

            set;
        }

        /// <summary>Gets or sets the MaxResults.</summary>
        [Range(5, 100)]
        public int MaxResults
        {
            get;

            set;
        }

        /// <summary>Gets or sets the GanttSettings.</summary>
        public GanttSettings GanttSettings
        {
            get;

            set;
        }

        /// <summary>Gets or sets the CustomSorts.</summary>
        [MaxLength(MiroTroConsts.MaxSortCount)]
        public List<int> CustomSorts
        {
            get;

            set;
        }
    }
}
