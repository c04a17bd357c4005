/*
 * Length bounds for whitelisted IP text and descriptions; 39 fits full IPv6 text.
 */
namespace MiroTro.Data.Model.Common.PceSystem;

public class IpWhitelistConstants
{
    public const int MinIpAdressLength = 1;

    public const int MaxIpAdressLength = 39;

    public const int MinDescriptionLength = 1;

    public const int MaxDescriptionLength = 128;
}
