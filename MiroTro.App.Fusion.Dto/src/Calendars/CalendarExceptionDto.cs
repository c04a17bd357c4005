/*
 * Full calendar exception: it extends the patch shape with recurrence fields (exception type, one
 * weekday or a weekday list, month, day of month, position in month, period and occurrence count)
 * and the IsRecurringException and IsBaseException flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Calendars;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarExceptionDto : CalendarExceptionPatchDto
    {
        /// <summary>
        /// Overrides the nullable Id of the patch shape to add Required, so a full exception fails
        /// validation when its Id is null.
        /// </summary>
        [Required]
        public override int? Id { get; set; }
        public CalendarExceptionType ExceptionType { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        public List<DayOfWeek> DaysOfWeek { get; set; }
        public CalendarExceptionMonth? MonthOfYear { get; set; }
        public short? MonthDay { get; set; }
        public short NumOccurrences { get; set; }
        public short? RecurrencePeriod { get; set; }
        public CalendarExceptionPosition? PositionInMonth { get; set; }
        public bool IsRecurringException { get; set; }
        public bool IsBaseException { get; set; }
    }
}
