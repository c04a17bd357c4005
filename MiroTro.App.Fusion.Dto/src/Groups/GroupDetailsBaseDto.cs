/*
 * Extends the basic group with a length-capped description, a member count and the user who
 * created the group.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.Groups;

namespace MiroTro.App.Fusion.Dto.Groups
{
    public class GroupDetailsBaseDto : GroupDto
    {
        [StringLength(GroupConstants.MaxDescriptionLength)]
        public string Description { get; set; }
        [Required]
        public int MembersCount { get; set; }
        public UserNameInfoDto CreatedByUser { get; set; }
    }
}
