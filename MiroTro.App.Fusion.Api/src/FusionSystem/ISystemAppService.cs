/*
 * Declares system-level reads: an availability check, system info, time zones, settings, a paged
 * organization list and the company logo.
 */
using MiroTro.App.Fusion.Dto.FusionSystem;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Api;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Api.FusionSystem
{
    public interface ISystemAppService : IApplicationService
    {
        /// <summary>
        /// Returns a bool rather than a DTO.
        /// </summary>
        Task<bool> IsAvailable();

        Task<SystemInfoDto> GetSystemInfo();
        Task<List<TimeZoneDto>> GetSystemTimeZones();

        Task<SystemSettingsDto> GetSystemSettings();

        /// <summary>
        /// skip defaults to 0 while maxResults defaults to null. addProjectPermission is an
        /// optional flag.
        /// </summary>
        Task<PagedResultDto<OrganizationDto>> GetOrganizations(int? maxResults = null, int? skip = 0, string search = null, bool? addProjectPermission = null);

        /// <summary>
        /// The logo comes back as a raw byte array.
        /// </summary>
        Task<byte[]> GetCompanyLogo();
    }
}
