/*
 * Carries the identity server's URL and tenant name, both marked RequiredEmpty.
 */
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.FusionSystem
{
    public class FusionIdentityServerConfigurationDto
    {
        [RequiredEmpty]
        public string Url { get; set; }

        [RequiredEmpty]
        public string TenantName { get; set; }
    }
}
