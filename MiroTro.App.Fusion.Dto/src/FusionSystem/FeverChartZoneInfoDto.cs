using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.FusionSystem
{
    /// <summary>
    /// Fever chart zone limits as percents; each value is checked to be from 0 to 100.
    /// </summary>
    public class FeverChartZoneInfoDto
    {
        /// <summary>
        /// RSD, red start % range between 0 to 100
        /// </summary>
        [Range(0, 100)]
        public int FeverChartZoneRedStart { get; set; }

        /// <summary>
        /// RFD, red finish % range between 0 to 100
        /// </summary>
        [Range(0, 100)]
        public int FeverChartZoneRedFinish { get; set; }

        /// <summary>
        /// YSD, yellow start % range between 0 to 100
        /// </summary>
        [Range(0, 100)]
        public int FeverChartZoneYellowStart { get; set; }

        /// <summary>
        /// YFD, yellow finish % range between 0 to 100
        /// </summary>
        [Range(0, 100)]
        public int FeverChartZoneYellowFinish { get; set; }
    }

}
