/*
 * Login request that adds a flag asking to remember the client.
 */
namespace MiroTro.App.Base.Dto.Auth;

public class AuthenticateModel : AuthenticateModelBase
{
    public bool RememberClient { get; set; }
}
