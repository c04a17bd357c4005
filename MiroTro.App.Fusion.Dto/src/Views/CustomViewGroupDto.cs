/*
 * View group with a required read-only Id, a trimmed name, visibility, order, and a read-only
 * default flag and view count. It is the type of CustomViewDto.ViewGroup, so each view carries its
 * group's details.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Fusion.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Views
{
    [SwaggerReadOnly(false)]
    public class CustomViewGroupDto : EntityDto
    {
        [Required]
        [SwaggerReadOnly]
        public override int Id { get; set; }

        [TrimString]
        [Required]
        [StringLength(Name100Length, MinimumLength = 1)]
        public string Name { get; set; }

        [SwaggerReadOnly]
        public bool IsDefaultGroup { get; set; }

        public bool IsVisible { get; set; }
        public int OrderNumber { get; set; }

        [SwaggerReadOnly]
        public int ViewCount { get; set; }
    }
}
