/*
 * Notice kinds valued as day counts; Expired uses -1 instead.
 */
namespace MiroTro.Data.Model.Common.Auth
{
    public enum FusionApiKeyNoticeType
    {
        Expired = -1,
        ExpiresInDays7 = 7,
        ExpiresInDays21 = 21
    }
}
