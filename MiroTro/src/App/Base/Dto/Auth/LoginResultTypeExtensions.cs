/*
 * Reports whether a login result is exactly LoginResultType.Success; every other value returns
 * false.
 */
namespace MiroTro.App.Base.Dto.Auth;

public static class LoginResultTypeExtensions
{
    public static bool IsSuccess(this LoginResultType resultType)
    {
        return resultType == LoginResultType.Success;
    }
}
