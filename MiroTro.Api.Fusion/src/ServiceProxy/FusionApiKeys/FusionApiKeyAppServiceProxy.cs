/*
 * Forwards API-key management calls over HTTP through the injected web API client, sending one
 * request per method. Callers of the key service interface can therefore work against a remote
 * server. Every route hangs off Root: create and list target the collection, and delete and update
 * append the numeric key id. No state is kept beyond the client reference, so the calls can be
 * made in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Api.FusionApiKey;
using MiroTro.App.Fusion.Dto.FusionApiKeys;
using MiroTro.App.Fusion.Dto.FusionIdentity;
using MiroTro.Data.Model.Common.Auth;


namespace MiroTro.Api.Fusion.ServiceProxy.FusionApiKeys
{
    public class FusionApiKeyAppServiceProxy : IFusionApiKeyAppService
    {
        #region Constructor

        private readonly IWebApiClient _client;
        public FusionApiKeyAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #endregion

        /// <summary>
        /// Public and static, so the base route can be read without an instance; every method's URL
        /// starts with it.
        /// </summary>
        public static string Root => "api/v1/keys";

        #region Public methods

        /// <inheritdoc />
        public Task<FusionApiKeyDto> CreateApiKey(CreateFusionApiKeyDto request)
        {
            return _client.Send<FusionApiKeyDto>(HttpMethodType.Post, $"{Root}", request);
        }

        /// <inheritdoc />
        public Task DeleteApiKey(int apiKeyId)
        {
            return _client.Send<FusionApiKeyDto>(HttpMethodType.Delete, $"{Root}/{apiKeyId}");
        }

        /// <inheritdoc />
        public Task<List<FusionApiKeyDto>> GetApiKeys(FusionApiKeyStatus? status)
        {
            // The optional status filter goes in the query string under the name "status", which
            // nameof takes from the parameter.
            return _client.Send<List<FusionApiKeyDto>>(HttpMethodType.Get, $"{Root}/?{ QueryBuilder.Create()
                                                                                                                    .Add(nameof(status), status)
                                                                                                                    .Build()}");
        }

        /// <inheritdoc />
        public Task UpdateApiKey(int apiKeyId, UpdateFusionApiKeyDto request)
        {
            return _client.Send(HttpMethodType.Patch, $"{Root}/{apiKeyId}", request);
        }



        #endregion



    }
}
