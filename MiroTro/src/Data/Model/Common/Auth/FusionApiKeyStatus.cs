/*
 * API key states: active, deactivated or expired, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Auth
{
    public enum FusionApiKeyStatus
    {
        Active = 1,
        Deactivated = 2,
        Expired = 3
    }
}
