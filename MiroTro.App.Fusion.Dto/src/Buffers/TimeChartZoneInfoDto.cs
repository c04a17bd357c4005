namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;

    /// <summary>TimeChartZoneInfoDto class.</summary>
    public class TimeChartZoneInfoDto
    {
        /// <summary>Gets or sets the FeverChartZoneRedStart.</summary>
        [Required]
        public TimePointDto FeverChartZoneRedStart
        {
            get;

            set;
        }

        /// <summary>Gets or sets the FeverChartZoneRedFinish.</summary>
        [Required]
        public TimePointDto FeverChartZoneRedFinish
        {
            get;

            set;
        }

        /// <summary>Gets or sets the FeverChartZoneYellowStart.</summary>
        [Required]
        public TimePointDto FeverChartZoneYellowStart
        {
            get;

            set;
        }

        /// <summary>Gets or sets the FeverChartZoneYellowFinish.</summary>
        [Required]
        public TimePointDto FeverChartZoneYellowFinish
        {
            get;

            set;
        }
    }

    /// <summary>TimePointDto class.</summary>
    public class TimePointDto
    {
        /// <summary>Gets or sets the X.</summary>
        [ProjectDateTime]
        public DateTime X
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Y.</summary>
        public int Y
        {
            get;

            set;
        }
    }
}
