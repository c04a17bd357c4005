/*
 * Names who a calendar belongs to through three optional references: a project, a resource and a
 * user.
 */
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarOwnerDto
    {
        public ProjectDto Project { get; set; }
        public ResourceDto Resource { get; set; }
        public UserNameInfoDto User { get; set; }
    }
}
