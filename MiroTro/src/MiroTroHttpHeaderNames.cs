/*
 * HTTP header names for a forwarded client IP, an API client version, a company id and a version,
 * each a fixed string constant.
 */
namespace MiroTro
{
    public static class MiroTroHttpHeaderNames
    {
        public const string ClientIp = "FUSION_HTTP_X_FORWARDED_FOR";
        public const string ApiVersion = "MIROTRO-FUSION-API-CLIENT-VER";
        public const string CompanyId = "X-MiroTro-Company-Id";
        public const string MirotroFusionVersion = "mirotro-fusion-version";
    }
}
