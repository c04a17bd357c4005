/*
 * Declares patching, fetching and deleting a calendar, plus reading its exception days within a
 * date range.
 */
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Base.Api;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Calendars
{
    public interface ICalendarAppService : IApplicationService
    {
        /// <summary>
        /// Update takes a patch DTO and returns the full calendar details.
        /// </summary>
        Task<CalendarDetailsDto> UpdateCalendarDetails(int calendarId, CalendarPatchDto request);
        Task<CalendarDetailsDto> GetCalendarDetails(int calendarId);
        /// <summary>
        /// Both range bounds are required DateTime values; the result is an unpaged list.
        /// </summary>
        Task<List<CalendarExceptionDayDto>> GetCalendarExceptionDays(int calendarId, DateTime startDate, DateTime endDate);
        Task DeleteCalendar(int calendarId);
    }
}
