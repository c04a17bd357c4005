/*
 * Login outcome that pairs the issued tokens with a result status.
 */
namespace MiroTro.App.Base.Dto.Auth;

public class AuthenticateResultModel
{
    public TokenResultModel TokenModel { get; set; }
    public LoginResultType Status { get; set; }
}
