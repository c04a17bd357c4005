/*
 * Partial calendar update: a trimmed name of 1 to Name50Length characters, a base calendar id,
 * work week changes, exceptions to add or update and ids of exceptions to remove.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarPatchDto
    {
        [ProjectName]
        [TrimString]
        [StringLength(Name50Length, MinimumLength = 1)]
        public string Name { get; set; }

        public int? BaseCalendarId { get; set; }
        public CalendarWorkWeekPatchDto WorkWeek { get; set; }
        public List<CalendarExceptionPatchDto> ExceptionsToAddOrUpdate { get; set; }
        public List<int> ExceptionIdsToRemove { get; set; }
    }
}
