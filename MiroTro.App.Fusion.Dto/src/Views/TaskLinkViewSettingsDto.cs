namespace MiroTro.App.Fusion.Dto.Views
{
    using System.Collections.Generic;
    using MiroTro.App.Fusion.Attributes;
    using MiroTro.App.Fusion.Dto.Tasks;

    /// <summary>TaskLinkViewSettingsDto class.</summary>
    public class TaskLinkViewSettingsDto : TaskViewSettingsBaseDto
    {
        /// <summary>Gets or sets the Sorts.</summary>
        [MaxSortLength]
        public List<TaskViewSort> Sorts
        {
            get;

            set;
        }

        /// <summary>Gets or sets the SearchText.</summary>
        public string SearchText
        {
            get;

            set;
        }

        /// <summary>Gets or sets the NetworkDiagramSettings.</summary>
        public NetworkDiagramSettingsDto NetworkDiagramSettings
        {
            get;

            set;
        }
    }
}
