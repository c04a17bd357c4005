using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    /// <summary>
    /// Base for the reset flow; the derived reset requests add their own fields to this user name.
    /// </summary>
    public class ForgotPasswordRequestDto
    {
        [Required]
        [StringLength(255, MinimumLength = 3)]
        public string Username { get; set; }
    }
}
