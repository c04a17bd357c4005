/*
 * Exposes two read-only nullable flags: password never expires and Windows authentication user.
 */
namespace MiroTro.App.Fusion.Dto.Users
{
    public interface IUserPasswordOptions
    {
        bool? IsPasswordNeverExpires { get; }

        bool? IsWindowsAuthUser { get; }
    }
}
