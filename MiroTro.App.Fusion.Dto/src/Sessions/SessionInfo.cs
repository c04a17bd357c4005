/*
 * Current user plus, when set, the original user behind the session.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.Sessions
{
    public class SessionInfo
    {
        [Required]
        public UserLoginInfoDto CurrentUser { get; set; }
        public UserLoginInfoDto OriginalUser { get; set; }
        public bool IsLoggedInAsAnotherUser
        {
            get => OriginalUser != null;
            // The empty setter discards any sent value; the flag is always derived from
            // OriginalUser being non-null.
            set { }
        }
    }
}
