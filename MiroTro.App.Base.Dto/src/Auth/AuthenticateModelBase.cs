/*
 * Holds login credentials, each capped at 255 characters. The name and password may be left out
 * only while IsWindowsAuthentication is true.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Auth;

public class AuthenticateModelBase
{
    [NotRequiredIf(nameof(IsWindowsAuthentication))]
    [StringLength(255)]
    public string UserNameOrEmailAddress { get; set; }

    [NotRequiredIf(nameof(IsWindowsAuthentication))]
    [StringLength(255)]
    public string Password { get; set; }

    public bool IsWindowsAuthentication { get; set; } = false;
}
