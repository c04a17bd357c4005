/*
 * Holds a start and an end date together as one range value.
 */
using System;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class DateTimeRangeContainer
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
