/*
 * Implements ICalendarAppService by sending each call as an HTTP request through the injected
 * IWebApiClient. Calendar details are read, patched or deleted at "api/v1/calendars/{id}".
 * Exception days come from a sub-path filtered by a date range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Calendars;
using MiroTro.App.Fusion.Dto.Calendars;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public class CalendarAppServiceProxy : ICalendarAppService
    {
        private readonly IWebApiClient _client;

        public static string Root { get; } = "api/v1/calendars";

        public CalendarAppServiceProxy(IWebApiClient client)

            => _client = client;

        /// <inheritdoc/>
        public Task<CalendarDetailsDto> GetCalendarDetails(int calendarId)

            => _client.Send<CalendarDetailsDto>(HttpMethodType.Get, $"{Root}/{calendarId}");

        /// <inheritdoc/>
        public Task DeleteCalendar(int calendarId)

            => _client.Send(HttpMethodType.Delete, $"{Root}/{calendarId}");

        /// <inheritdoc/>
        public Task<CalendarDetailsDto> UpdateCalendarDetails(int calendarId, CalendarPatchDto request)

            => _client.Send<CalendarDetailsDto>(HttpMethodType.Patch, $"{Root}/{calendarId}", request);
        /// <summary>
        /// Both dates are always passed to QueryBuilder, because DateTime is not nullable. How they
        /// are formatted in the query string is left to QueryBuilder.Build. The request looks like
        /// "api/v1/calendars/3/exception-days?" followed by that built query.
        /// </summary>
        public Task<List<CalendarExceptionDayDto>> GetCalendarExceptionDays(int calendarId, DateTime startDate, DateTime endDate)
        {
            var query = QueryBuilder.Create()
                                    .Add("startDate", startDate)
                                    .Add("endDate", endDate);

            return _client.Send<List<CalendarExceptionDayDto>>(HttpMethodType.Get, $"{Root}/{calendarId}/exception-days?{query.Build()}");
        }
    }
}
