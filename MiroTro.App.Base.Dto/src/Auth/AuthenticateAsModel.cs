/*
 * Request that names the id of the user to authenticate as.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Auth;

public class AuthenticateAsModel
{
    [Required]
    public int AsUserId { get; set; }
}
