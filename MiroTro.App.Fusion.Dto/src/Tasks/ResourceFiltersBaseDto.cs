/*
 * Resource filter base with a relative load period, an absolute one and an optional template flag.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ResourceFiltersBaseDto
    {
        public HorizonTypeContainer LoadPeriodRelative { get; set; }
        /// <summary>
        /// The validator receives DateRangeFilterType.Relative cast to int.
        /// </summary>
        [DateTimeRangeContainerValidation((int)DateRangeFilterType.Relative)]
        public DateTimeRangeContainer LoadPeriod { get; set; }
        public bool? IsProjectTemplate { get; set; }
    }
}
