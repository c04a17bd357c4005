/*
 * Calendar summary: name, default flag, type, base calendar name, a flag for differing from the
 * base, exception count and work hours for each weekday from Sunday to Saturday. It also carries a
 * project id and a resource id in private fields that have no properties, so code reads and writes
 * them only through the matching Set and Get method pairs.
 */
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.Calendars;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarInfoDto : CalendarDto
    {
        /// <summary>
        /// These are fields behind methods, not properties, so default property-based serializers
        /// neither read nor write them and they stay out of the payload.
        /// </summary>
        private int? _projectId;
        private int? _resourceId;
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public CalendarType Type { get; set; }

        [RequiredEmpty]
        public string BaseCalendarName { get; set; }

        public bool IsDifferentFromBase { get; set; }
        public int ExceptionCount { get; set; }
        public int SundayWorkHours { get; set; }
        public int MondayWorkHours { get; set; }
        public int TuesdayWorkHours { get; set; }
        public int WednesdayWorkHours { get; set; }
        public int ThursdayWorkHours { get; set; }
        public int FridayWorkHours { get; set; }
        public int SaturdayWorkHours { get; set; }

        public void SetPrivateProjectId(int? id)
        {
            _projectId = id;
        }

        public int? GetPrivateProjectId()
        {
            return _projectId;
        }

        public void SetPrivateResourceId(int? id)
        {
            _resourceId = id;
        }

        public int? GetPrivateResourceId()
        {
            return _resourceId;
        }
    }
}
