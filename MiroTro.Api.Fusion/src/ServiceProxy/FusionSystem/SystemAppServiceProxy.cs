/*
 * Exposes system-level queries over HTTP through the injected web API client: availability, system
 * info, time zones, settings, the organization list and the company logo. Most routes sit under
 * Root, while the availability check uses its own path outside it. Each method is a single
 * request, with no shared state besides the client.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.FusionSystem;
using MiroTro.App.Fusion.Dto.FusionSystem;
using MiroTro.App.Fusion.Dto.Organizations;

namespace MiroTro.Api.Fusion.ServiceProxy.FusionSystem
{
    public class SystemAppServiceProxy : ISystemAppService
    {
        
        #region Constructor

        private readonly IWebApiClient _client;
        public SystemAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #endregion

        private static string Root => $"api/v1/system";

        #region Public methods

        /// <inheritdoc />
        public Task<bool> IsAvailable()
        {
            return _client.Send<bool>(HttpMethodType.Get, "/api/v1/available");
        }

        /// <inheritdoc />
        public Task<SystemInfoDto> GetSystemInfo()
        {
            return _client.Send<SystemInfoDto>(HttpMethodType.Get, $"{Root}");
        }

        /// <inheritdoc />
        public Task<List<TimeZoneDto>> GetSystemTimeZones()
        {
            return _client.Send<List<TimeZoneDto>>(HttpMethodType.Get, $"{Root}/time-zones");
        }

        /// <inheritdoc />
        public Task<SystemSettingsDto> GetSystemSettings()
        {
            return _client.Send<SystemSettingsDto>(HttpMethodType.Get, $"{Root}/settings");
        }

        /// <inheritdoc />
        public Task<PagedResultDto<OrganizationDto>> GetOrganizations(int? maxResults = null, int? skip = 0, string search = null, bool? addProjectPermission = null)
        {
            // Each optional filter is added under its own parameter name. Skip defaults to 0
            // rather than null, so a call with no arguments still passes skip as 0 while
            // maxResults stays null.
            var query = QueryBuilder.Create();
            query.Add(nameof(maxResults), maxResults);
            query.Add(nameof(skip), skip);
            query.Add(nameof(search), search);
            query.Add(nameof(addProjectPermission), addProjectPermission);

            return _client.Send<PagedResultDto<OrganizationDto>>(HttpMethodType.Get, $"{Root}/organizations?{query.Build()}");
        }

        /// <inheritdoc />
        public async Task<byte[]> GetCompanyLogo()
        {
            // The logo is streamed into a memory buffer. ToArray copies the whole buffer
            // regardless of the stream position, so no rewind is needed. The using block disposes
            // the buffer after the bytes are copied.
            using (var stream = new MemoryStream())
            {
                await _client.DownloadStream($"{Root}/logo", stream);
                return stream.ToArray();
            }
        }

        #endregion

    }
}
