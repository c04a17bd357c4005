using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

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
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the group description
        /// </summary>
        /// <example>TestGroupDescription</example>
        [TrimString]
        [StringLength(1000000)]
        public string Description { get; set; }
    }
}
