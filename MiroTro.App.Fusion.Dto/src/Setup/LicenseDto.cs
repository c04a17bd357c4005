/*
 * License summary: five LicenseLimitDto entries, each pairing a limit with a current count, for
 * users, limited users, projects, DesktopPps and DesktopPipeline. It also has optional expiration
 * and renewal dates and an auto-renew flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Setup
{
    public class LicenseDto
    {
        [Required]
        public LicenseLimitDto ActiveUsers { get; set; }
        [Required]
        public LicenseLimitDto ActiveLimitedUsers { get; set; }
        [Required]
        public LicenseLimitDto ActiveProjects { get; set; }
        [UserDateTimeZone]
        public DateTime? ExpirationDate { get; set; }
        [UserDateTimeZone]
        public DateTime? RenewalDate { get; set; }
        public bool IsAutoRenew { get; set; }
        [Required]
        public LicenseLimitDto DesktopPps { get; set; }
        [Required]
        public LicenseLimitDto DesktopPipeline { get; set; }
    }
}
