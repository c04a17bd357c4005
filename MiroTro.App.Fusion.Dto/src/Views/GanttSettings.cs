namespace MiroTro.App.Fusion.Dto.Views
{
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto.Attributes;
    using MiroTro.App.Fusion.Dto.Filters;

    /// <summary>GanttSettings class.</summary>
    public class GanttSettings
    {
        /// <summary>
        /// Initial SplitterOffset for new settings; it carries a CSS-style unit suffix, so it stays
        /// a string rather than a number.
        /// </summary>
        public const string DefaultSplitterOffset = "900px";

        /// <summary>
        /// Initial LoadMaxLoadSetting; it must stay inside the [Range(25, 300)] placed on that
        /// property.
        /// </summary>
        public const int DefaultLoadMaxLoadSetting = 100;

        /// <summary>Gets or sets a value indicating whether ShowChart.</summary>
        public bool ShowChart
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowElapsedTime.</summary>
        public bool ShowElapsedTime
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowAssignmentBar.</summary>
        public bool ShowAssignmentBar
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowProjectedEligibleDate.</summary>
        public bool ShowProjectedEligibleDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowResourceDependencies.</summary>
        public bool ShowResourceDependencies
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowBufferStatusColor.</summary>
        public bool ShowBufferStatusColor
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowLandingZone.</summary>
        public bool ShowLandingZone
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowTaskLinks.</summary>
        public bool ShowTaskLinks
        {
            get;

            set;
        }

        /// <summary>Gets or sets the LoadColorScheme.</summary>
        public LoadColorScheme LoadColorScheme
        {
            get;

            set;
        }

        /// <summary>Gets or sets the LoadType.</summary>
        public LoadType LoadType
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowLoadLabels.</summary>
        public bool ShowLoadLabels
        {
            get;

            set;
        }

        /// <summary>Gets or sets the SplitterOffset.</summary>
        [RequiredEmpty]
        public string SplitterOffset
        {
            get;

            set;
        } = DefaultSplitterOffset;

        /// <summary>Gets or sets the LoadMaxLoadSetting.</summary>
        [Range(25, 300)]
        public int LoadMaxLoadSetting
        {
            get;

            set;
        } = DefaultLoadMaxLoadSetting;
    }
}
