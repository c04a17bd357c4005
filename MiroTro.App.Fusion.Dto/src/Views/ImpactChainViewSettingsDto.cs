namespace MiroTro.App.Fusion.Dto.Views
{
    using MiroTro.App.Fusion.Dto.Filters;
    using MiroTro.Entities;
    using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;

    /// <summary>ImpactChainHorizon class.</summary>
    public class ImpactChainHorizon
    {
        /// <summary>Gets or sets the Horizon.</summary>
        public HorizonType Horizon
        {
            get;

            set;
        }
    }

    /// <summary>ImpactChainViewFiltersDto class.</summary>
    public class ImpactChainViewFiltersDto
    {
        /// <summary>Gets or sets a value indicating whether IsGroupByImpact.</summary>
        public bool IsGroupByImpact
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Sensitivity.</summary>
        public ImpactChainSensitivity Sensitivity
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Horizon.</summary>
        public ImpactChainHorizon Horizon
        {
            // Horizon is wrapped in its own object, so a null here differs from a wrapper holding
            // the enum's default value.
            get;

            set;
        }
    }

    /// <summary>
    /// Impact-chain view reuses the task table columns and data fields from TaskViewSettingsBaseDto
    /// but carries its own filter shape and has no sort list.
    /// </summary>
    public class ImpactChainViewSettingsDto : TaskViewSettingsBaseDto
    {
        /// <summary>Gets or sets the Filters.</summary>
        public ImpactChainViewFiltersDto Filters
        {
            get;

            set;
        }
    }
}
