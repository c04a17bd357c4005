/*
 * Read model of the identity settings: a global switch, plus authentication settings that hold one
 * required object for each provider. Each provider object has the same base fields as the patch
 * types, but carries ClientSecretLast4 where the patch carries ClientSecret. The Microsoft type
 * adds a tenant id. The Okta type adds a sign-out redirect and a domain.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.FusionIdentity
{
    public class FusionIdentitySettingsDto
    {
        public bool IsEnabled { get; set; }
        public FusionIdentityAuthSettingsDto AuthSettings { get; set; }
    }

    public class FusionIdentityAuthSettingsDto
    {
        public bool EnableLocalUsernamePasswordAccount { get; set; }
        public bool EnableAnyGoogleAccount { get; set; }
        public bool EnableAnyMicrosoftAccount { get; set; }
        [Required]
        public GoogleAccountFusionIdentityAuthSettingsDto GoogleAccount { get; set; }
        [Required]
        public MicrosoftAccountFusionIdentityAuthSettingsDto MicrosoftAccount { get; set; }
        [Required]
        public OktaAccountFusionIdentityAuthSettingsDto OktaAccount { get; set; }
    }

    public class AccountFusionIdentityAuthSettingsDto
    {
        public bool Enabled { get; set; }
        public string DisplayName { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// The read model holds only this short form of the secret, while the full secret is
        /// accepted through the patch type.
        /// </summary>
        public string ClientSecretLast4 { get; set; }

        [RequiredEmpty]
        public string SignInRedirectUrl { get; set; }
    }

    public class GoogleAccountFusionIdentityAuthSettingsDto : AccountFusionIdentityAuthSettingsDto
    {
    }

    public class MicrosoftAccountFusionIdentityAuthSettingsDto : AccountFusionIdentityAuthSettingsDto
    {
        public string TenantId { get; set; }
    }

    public class OktaAccountFusionIdentityAuthSettingsDto : AccountFusionIdentityAuthSettingsDto
    {
        [RequiredEmpty]
        public string SignOutRedirectUri { get; set; }

        public string OktaDomain { get; set; }
    }
}
