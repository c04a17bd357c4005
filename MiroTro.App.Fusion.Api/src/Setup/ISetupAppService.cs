/*
 * Declares the contract for system-wide setup: organizations, license and setup options,
 * credibility profiles, the company logo, test email, client version checks, IP whitelist records
 * and system calendars. Every delete and most updates return a bare Task. Each create returns a
 * DTO.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Setup;
using MiroTro.App.Fusion.Dto.Setup.ClientLatestVersions;

namespace MiroTro.App.Fusion.Api.Setup
{
    public interface ISetupAppService : IApplicationService
    {
        Task<OrganizationDto> CreateOrganization(OrganizationDto request);

        Task DeleteOrganization(int organizationId);

        Task<List<OrganizationDetailsDto>> GetAllOrganizations();

        Task<LicenseDto> GetLicenseInfo();

        Task<SetupOptionsDto> GetSetupOptions();

        Task UpdateOrganization(int organizationId, OrganizationDto organizationDto);

        Task UpdateSetupOptions(SetupOptionsPatchDto request);

        Task<List<CredibilityProfileDetailsDto>> GetCredibilityProfileDetailsList();

        Task<CredibilityProfileDetailsDto> CreateCredibilityProfile(CredibilityProfileDetailsDto request);

        Task UpdateCredibilityProfile(int credibilityProfileId, CredibilityProfileDetailsDto request);

        Task DeleteCredibilityProfile(int credibilityProfileId);

        /// <summary>
        /// Takes the logo as a file name plus a Stream and returns a string, unlike the other
        /// updates here, which return no value.
        /// </summary>
        Task<string> UpdateCompanyLogo(string fileName, Stream stream);

        Task DeleteCompanyLogo();

        Task SendTestEmail(TestEmailRequestDto request);

        Task<ClientReleaseVersionDto> GetClientLatestVersion(bool includeInstaller);

        Task<List<IpWhitelistRecordDto>> GetIpWhitelist();

        Task<IpWhitelistRecordDto> CreateIpWhitelistRecord(IpWhitelistRecordUpdateDto request);

        Task UpdateIpWhitelistRecord(int ipWhitelistRecordId, IpWhitelistRecordUpdateDto request);

        Task DeleteIpWhitelistRecord(int ipWhitelistRecordId);

        Task<List<CalendarInfoDto>> GetSystemCalendars();

        /// <summary>
        /// The [Required] annotation marks request as mandatory. It is the only parameter in these
        /// contracts that carries a validation attribute.
        /// </summary>
        Task<CalendarDetailsDto> CreateSystemCalendar([Required] SystemCalendarPostDto request);
    }
}
