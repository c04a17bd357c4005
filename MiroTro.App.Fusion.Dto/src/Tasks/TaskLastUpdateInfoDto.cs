/*
 * Records who last updated a task and when, with the date in the user's time zone.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using System;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskLastUpdateInfoDto
    {
        public UserDto User { get; set; }

        [UserDateTimeZone]
        public DateTime UpdateDate { get; set; }
    }
}
