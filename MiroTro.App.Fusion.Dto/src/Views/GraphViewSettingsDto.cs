namespace MiroTro.App.Fusion.Dto.Views
{
    using MiroTro.App.Fusion.Dto.Filters;

    /// <summary>GraphViewSettingsDto class.</summary>
    public class GraphViewSettingsDto
    {
        /// <summary>Gets or sets the TimeScale.</summary>
        public TimeScale TimeScale
        {
            get;

            set;
        }

        /// <summary>Gets or sets the LoadGroupType.</summary>
        public LoadGroupType LoadGroupType
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether UseExpandedTimes.</summary>
        public bool UseExpandedTimes
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether ShowAvailability.</summary>
        public bool ShowAvailability
        {
            get;

            set;
        }
    }
}
