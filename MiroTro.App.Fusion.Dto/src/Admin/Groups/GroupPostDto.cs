using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Groups;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for update of a group
    /// </summary>
    public class GroupPostDto
    {
        /// <summary>
        /// Gets or sets the group name
        /// </summary>
        /// <example>TestGroupName</example>
        [Required]
        [TrimString]
        [StringLength(GroupConstants.MaxNameLength, MinimumLength = GroupConstants.MinNameLength)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the group description
        /// </summary>
        /// <example>TestGroupDescription</example>
        [TrimString]
        [StringLength(GroupConstants.MaxDescriptionLength)]
        public string Description { get; set; }
    }
}
