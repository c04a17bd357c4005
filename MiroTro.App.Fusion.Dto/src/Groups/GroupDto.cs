using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Groups
{
    /// <summary>
    /// Base group; the name must have 1 to 255 characters.
    /// </summary>
    public class GroupDto : EntityDto
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }
    }
}
