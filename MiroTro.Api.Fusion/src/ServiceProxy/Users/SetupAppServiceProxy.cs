/*
 * Turns each setup operation into a single HTTP call through the injected IWebApiClient, with
 * every path under the private Root "api/v1/setup". Most methods pass a DTO body, or nothing,
 * straight to Send. The logo upload instead passes a callback that builds a multipart body from
 * the caller's stream when the request is made. The class holds only the client, so no call
 * depends on an earlier one.
 */
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Setup;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Setup;
using MiroTro.App.Fusion.Dto.Setup.ClientLatestVersions;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using MiroTro.App.Fusion.Dto.Calendars;

namespace MiroTro.Api.Fusion.ServiceProxy.Users
{
    public class SetupAppServiceProxy : ISetupAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// Private here, unlike Root in the other proxies, so only this class builds setup paths
        /// from it.
        /// </summary>
        private static string Root { get; } = "api/v1/setup";
        public SetupAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        public Task<OrganizationDto> CreateOrganization(OrganizationDto request)
        {
            return _client.Send<OrganizationDto>(HttpMethodType.Post, $"{Root}/organizations", request);
        }

        public Task DeleteOrganization(int organizationId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/organizations/{organizationId}");
        }

        public Task<List<OrganizationDetailsDto>> GetAllOrganizations()
        {
            return _client.Send<List<OrganizationDetailsDto>>(HttpMethodType.Get, $"{Root}/organizations");
        }

        public Task<LicenseDto> GetLicenseInfo()
        {
            return _client.Send<LicenseDto>(HttpMethodType.Get, $"{Root}/license");
        }

        /// <summary>
        /// GET on Root itself reads the options; UpdateSetupOptions writes to the same path with
        /// PUT, though it takes a patch DTO.
        /// </summary>
        public Task<SetupOptionsDto> GetSetupOptions()
        {
            return _client.Send<SetupOptionsDto>(HttpMethodType.Get, Root);
        }

        public Task UpdateOrganization(int organizationId, OrganizationDto request)
        {
            return _client.Send(HttpMethodType.Put, $"{Root}/organizations/{organizationId}", request);
        }

        public Task UpdateSetupOptions(SetupOptionsPatchDto request)
        {
            return _client.Send(HttpMethodType.Put, Root, request);
        }

        public Task<List<CredibilityProfileDetailsDto>> GetCredibilityProfileDetailsList()
        {
            return _client.Send<List<CredibilityProfileDetailsDto>>(HttpMethodType.Get, $"{Root}/credibility-profiles");
        }

        /// <summary>
        /// POST returns the created profile; the update and delete calls below then address it by
        /// id under the same sub-path.
        /// </summary>
        public Task<CredibilityProfileDetailsDto> CreateCredibilityProfile(CredibilityProfileDetailsDto request)
        {
            return _client.Send<CredibilityProfileDetailsDto>(HttpMethodType.Post, $"{Root}/credibility-profiles", request);
        }

        public Task UpdateCredibilityProfile(int credibilityProfileId, CredibilityProfileDetailsDto request)
        {
            return _client.Send(HttpMethodType.Put, $"{Root}/credibility-profiles/{credibilityProfileId}", request);
        }

        public Task DeleteCredibilityProfile(int credibilityProfileId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/credibility-profiles/{credibilityProfileId}");
        }

        /// <summary>
        /// Send gets a callback that fills the request's Content instead of a DTO body, and the
        /// server's reply comes back as a string.
        /// </summary>
        public Task<string> UpdateCompanyLogo(string fileName, Stream stream)
        {
            // Captured now, before Send runs the callback, so the upload starts at the caller's
            // current position, e.g. 0 for a fresh stream. For a non-seekable stream the recorded
            // 0 is never used, because the reset below is skipped.
            var position = stream.CanSeek ? stream.Position : 0;
            return _client.Send<string>(HttpMethodType.Put, $"{Root}/logo", request =>
            {
                // StreamContent reads the caller's stream only when the request is sent. The
                // stream must stay open and positioned at the logo's first byte until the returned
                // task completes; a resent request reads it again from there.
                if (stream.CanSeek) stream.Position = position;
                // A single form part named "file" carries the stream, with fileName as the part's
                // file name.
                request.Content = new MultipartFormDataContent
                {
                    {new StreamContent(stream), "file", fileName}
                };
            });

        }

        public Task DeleteCompanyLogo()
        {
            return _client.Send<string>(HttpMethodType.Delete, $"{Root}/logo");
        }

        public Task SendTestEmail(TestEmailRequestDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/email-test", request);
        }

        public Task<ClientReleaseVersionDto> GetClientLatestVersion(bool includeInstaller)
        {
            // The bool is always added, so the query carries includeInstaller whether it is true
            // or false.
            var query = QueryBuilder.Create().Add("includeInstaller", includeInstaller);
            return _client.Send<ClientReleaseVersionDto>(HttpMethodType.Get, $"{Root}/client-latest-version?{query.Build()}");
        }

        public Task<List<IpWhitelistRecordDto>> GetIpWhitelist()
        {
            return _client.Send<List<IpWhitelistRecordDto>>(HttpMethodType.Get, $"{Root}/ip-whitelist");
        }

        public Task<IpWhitelistRecordDto> CreateIpWhitelistRecord(IpWhitelistRecordUpdateDto request)
        {
            return _client.Send<IpWhitelistRecordDto>(HttpMethodType.Post, $"{Root}/ip-whitelist", request);
        }

        /// <summary>
        /// The record id goes in the path and the update DTO is sent as the body with POST, the
        /// same method CreateIpWhitelistRecord uses on the collection path.
        /// </summary>
        public Task UpdateIpWhitelistRecord(int ipWhitelistRecordId, IpWhitelistRecordUpdateDto request)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/ip-whitelist/{ipWhitelistRecordId}", request);
        }

        public Task DeleteIpWhitelistRecord(int ipWhitelistRecordId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/ip-whitelist/{ipWhitelistRecordId}");
        }

        public Task<List<CalendarInfoDto>> GetSystemCalendars()
        {
            return _client.Send<List<CalendarInfoDto>>(HttpMethodType.Get, $"{Root}/calendars");
        }

        /// <summary>
        /// Takes a post DTO but returns the fuller CalendarDetailsDto, while GetSystemCalendars
        /// lists CalendarInfoDto entries.
        /// </summary>
        public Task<CalendarDetailsDto> CreateSystemCalendar(SystemCalendarPostDto request)
        {
            return _client.Send<CalendarDetailsDto>(HttpMethodType.Post, $"{Root}/calendars", request);
        }
    }
}
