/*
 * Casts a notice kind to its day count, e.g. ExpiresInDays21 gives 21.
 */
namespace MiroTro.Data.Model.Common.Auth 
{
    public static class FusionApiKeyNoticeTypeExtensions
    {
        public static int ToDays(this FusionApiKeyNoticeType noticeType) => (int)noticeType;
    }
}
