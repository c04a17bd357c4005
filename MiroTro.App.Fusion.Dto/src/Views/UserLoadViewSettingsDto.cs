namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Fusion.Dto.MyTeam;
    using MiroTro.App.Fusion.Dto.Tasks;

    /// <summary>UserLoadTableColumnDto class.</summary>
    public class UserLoadTableColumnDto : TableColumnDto
    {
        /// <summary>Gets or sets the Id.</summary>
        public UserLoadViewColumnType Id
        {
            get;

            set;
        }
    }

    /// <summary>UserLoadViewSettingsDto class.</summary>
    public class UserLoadViewSettingsDto : TableViewSettingsDto
    {
        /// <summary>Gets or sets the Sorts.</summary>
        [MaxLength(MiroTroConsts.MaxSortCount)]
        public List<UserLoadViewSort> Sorts
        {
            get;

            set;
        }

        /// <summary>Gets or sets the DataFields.</summary>
        public List<UserLoadField> DataFields
        {
            get;

            set;
        }

        /// <summary>Gets or sets the TaskDataFields.</summary>
        public List<TaskDetailsField> TaskDataFields
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Filters.</summary>
        public UserLoadFiltersDto Filters
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Columns.</summary>
        [Required]
        public List<UserLoadTableColumnDto> Columns
        {
            get;

            set;
        }
    }
}
