/*
 * Declares reading and patching identity settings.
 */
using MiroTro.App.Fusion.Dto.FusionIdentity;
using MiroTro.App.Base.Api;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.FusionIdentity
{
    public interface IFusionIdentityAppService : IApplicationService
    {
        Task<FusionIdentitySettingsDto> GetSettings();
        /// <summary>
        /// The request is a patch DTO, and the call returns the full settings DTO.
        /// </summary>
        Task<FusionIdentitySettingsDto> UpdateSettings(FusionIdentityAuthSettingsPatchDto request);
    }
}
