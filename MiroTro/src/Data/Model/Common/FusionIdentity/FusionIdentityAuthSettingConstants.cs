/*
 * Maximum lengths for identity provider settings: display name 25, client id and secret 128 each,
 * Okta domain 256, Microsoft tenant id 64.
 */
namespace MiroTro.Data.Model.Common.FusionIdentity
{
    public static class FusionIdentityAuthSettingConstants
    {
        public const int MaxDisplayNameLength = 25;

        public const int MaxClientIdLength = 128;

        public const int MaxClientSecretLength = 128;

        public const int MaxOktaDomainLength = 256;

        public const int MaxMicrosoftTenantIdLength = 64;
    }
}
