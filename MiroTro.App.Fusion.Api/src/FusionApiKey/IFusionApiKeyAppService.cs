/*
 * Declares listing, creating, updating and deleting API keys, with an optional status filter on
 * listing.
 */
using MiroTro.Data.Model.Common.Auth;
using MiroTro.App.Fusion.Dto.FusionApiKeys;
using MiroTro.App.Base.Api;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Api.FusionApiKey
{
    public interface IFusionApiKeyAppService : IApplicationService
    {
        /// <summary>
        /// A null status passes no filter value.
        /// </summary>
        Task<List<FusionApiKeyDto>> GetApiKeys(FusionApiKeyStatus? status = null);
        /// <summary>
        /// Create is the only call here that returns a key DTO.
        /// </summary>
        Task<FusionApiKeyDto> CreateApiKey(CreateFusionApiKeyDto request);
        /// <summary>
        /// Update takes its own request DTO and returns nothing.
        /// </summary>
        Task UpdateApiKey(int apiKeyId, UpdateFusionApiKeyDto request);
        Task DeleteApiKey(int apiKeyId);
    }
}
