/*
 * Reads and patches the identity settings through the injected web API client. Both methods hit
 * the same Root route and differ only by HTTP verb: GET reads, and PATCH sends the request body.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Api.FusionIdentity;
using MiroTro.App.Fusion.Api.FusionSystem;
using MiroTro.App.Fusion.Dto.FusionIdentity;


namespace MiroTro.Api.Fusion.ServiceProxy.FusionIdentity
{
    public class FusionIdentityAppServiceProxy : IFusionIdentityAppService
    {
        #region Constructor

        private readonly IWebApiClient _client;
        public FusionIdentityAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #endregion

        private static string Root => $"api/v1/fusion-identity";

        #region Public methods

        /// <inheritdoc />
        public Task<FusionIdentitySettingsDto> GetSettings()
        {
            return _client.Send<FusionIdentitySettingsDto>(HttpMethodType.Get, $"{Root}");
        }

        /// <inheritdoc />
        public Task<FusionIdentitySettingsDto> UpdateSettings(FusionIdentityAuthSettingsPatchDto request)
        {
            // The PATCH reply is read into the same settings type that GetSettings returns.
            return _client.Send<FusionIdentitySettingsDto>(HttpMethodType.Patch, $"{Root}", request);
        }



        #endregion
    }
}
