using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Groups;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for update of a group
    /// </summary>
    public class GroupPatchDto
    {
        /// <summary>
        /// Gets or sets the group name
        /// </summary>
        /// <example>MyGroup</example>
        [StringLength(GroupConstants.MaxNameLength, MinimumLength = GroupConstants.MinNameLength)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the group description
        /// </summary>
        /// <example>MyGroupDescription</example>
        [StringLength(GroupConstants.MaxDescriptionLength)]
        public string Description { get; set; }
    }
}
