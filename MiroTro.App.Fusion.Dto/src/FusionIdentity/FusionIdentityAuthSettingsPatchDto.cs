using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.FusionIdentity;

namespace MiroTro.App.Fusion.Dto.FusionIdentity
{
    public class FusionIdentityAuthSettingsPatchDto
    {
        public bool? EnableLocalUsernamePasswordAccount { get; set; }
        public bool? EnableAnyGoogleAccount { get; set; }
        public bool? EnableAnyMicrosoftAccount { get; set; }
        public GoogleAccountFusionIdentityAuthSettingsPatchDto GoogleAccount { get; set; }
        public MicrosoftAccountFusionIdentityAuthSettingsPatchDto MicrosoftAccount { get; set; }
        public OktaAccountFusionIdentityAuthSettingsPatchDto OktaAccount { get; set; }
    }

    public class AccountFusionIdentityAuthSettingsPatchDto
    {
        public bool? Enabled { get; set; }

        [TrimString]
        [StringLength(FusionIdentityAuthSettingConstants.MaxDisplayNameLength)]
        public string DisplayName { get; set; }

        [TrimString]
        [StringLength(FusionIdentityAuthSettingConstants.MaxClientIdLength)]
        public string ClientId { get; set; }

        [TrimString]
        [StringLength(FusionIdentityAuthSettingConstants.MaxClientSecretLength)]
        public string ClientSecret { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base class; it exists as a distinct type for the Google slot.
    /// </summary>
    public class GoogleAccountFusionIdentityAuthSettingsPatchDto : AccountFusionIdentityAuthSettingsPatchDto
    {
    }

    public class MicrosoftAccountFusionIdentityAuthSettingsPatchDto : AccountFusionIdentityAuthSettingsPatchDto
    {
        [TrimString]
        [StringLength(FusionIdentityAuthSettingConstants.MaxMicrosoftTenantIdLength)]
        public string TenantId { get; set; }
    }

    public class OktaAccountFusionIdentityAuthSettingsPatchDto : AccountFusionIdentityAuthSettingsPatchDto
    {
        [TrimString]
        [StringLength(FusionIdentityAuthSettingConstants.MaxOktaDomainLength)]
        [RegularExpression("^https://.*", ErrorMessage = "The Okta Domain should start with https://")]
        public string OktaDomain { get; set; }
    }
}
