using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.PceSystem;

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
        [Range(SystemSettingConstants.MinRedZoneProjectStart, SystemSettingConstants.MaxRedZoneProjectEnd)]
        public int FeverChartZoneRedStart { get; set; }

        /// <summary>
        /// RFD, red finish % range between 0 to 100
        /// </summary>
        [Range(SystemSettingConstants.MinRedZoneProjectStart, SystemSettingConstants.MaxRedZoneProjectEnd)]
        public int FeverChartZoneRedFinish { get; set; }

        /// <summary>
        /// YSD, yellow start % range between 0 to 100
        /// </summary>
        [Range(SystemSettingConstants.MinYellowZoneProjectStart, SystemSettingConstants.MaxYellowZoneProjectEnd)]
        public int FeverChartZoneYellowStart { get; set; }

        /// <summary>
        /// YFD, yellow finish % range between 0 to 100
        /// </summary>
        [Range(SystemSettingConstants.MinYellowZoneProjectStart, SystemSettingConstants.MaxYellowZoneProjectEnd)]
        public int FeverChartZoneYellowFinish { get; set; }
    }

}
