/*
 * Extends ResourceDto with the full view of one resource: availability periods, its parent and
 * child resources, managers, groups, custom field values, calendar, task counts, and load figures
 * both overall and per week.
 */
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Users;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Resources
{
    public class ResourceDetailsDto : ResourceDto
    {
        public List<ResourceAvailabilityDto> Availabilities { get; set; }

        /// <summary>
        /// ParentResource and ChildResources use the plain ResourceDto, so related resources come
        /// without any of these details.
        /// </summary>
        public ResourceDto ParentResource { get; set; }

        public List<UserDto> ResourceManagers { get; set; }

        public List<GroupDto> ResourceGroups { get; set; }

        public List<CustomFieldValueDto> CustomFieldValues { get; set; }

        public CalendarInfoDto Calendar { get; set; }

        public List<ResourceDto> ChildResources { get; set; }

        public ResourceTaskCountsDto TaskCounts { get; set; }

        public ResourceLoadDto ResourceLoad { get; set; }

        public List<ResourceLoadWeekDto> ResourceLoadWeeks { get; set; }
    }
}
