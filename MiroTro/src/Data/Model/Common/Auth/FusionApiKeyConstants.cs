/*
 * Length bounds for API key names (1 to 50) and descriptions (500), and the fixed key length (32).
 */
namespace MiroTro.Data.Model.Common.Auth
{
    public static class FusionApiKeyConstants
    {
        public const int MinApiKeyNameLength = 1;
        public const int MaxApiKeyNameLength = 50;
        public const int MaxApiKeyDescriptionLength = 500;
        public const int ApiKeyLength = 32;
    }
}
