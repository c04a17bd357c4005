using System.ComponentModel.DataAnnotations;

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
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the group description
        /// </summary>
        /// <example>MyGroupDescription</example>
        [StringLength(1000000)]
        public string Description { get; set; }
    }
}
