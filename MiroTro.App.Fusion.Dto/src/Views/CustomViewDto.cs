/*
 * Custom view: a required read-only Id, view type, a required trimmed name of 1 to Name100Length
 * characters, visibility, group and order number. ViewGroupId and CopyViewId are write-only for
 * Swagger, so they show in requests but not in responses.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using static MiroTro.App.Fusion.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class CustomViewDto : EntityDto
    {
        [Required]
        [SwaggerReadOnly]
        public override int Id { get; set; }
        public CustomViewType ViewType { get; set; }

        [TrimString]
        [Required]
        [StringLength(Name100Length, MinimumLength = 1)]
        public string Name { get; set; }
        public bool IsVisible { get; set; }
        public CustomViewGroupDto ViewGroup { get; set; }

        [SwaggerWriteOnly]
        public int? ViewGroupId { get; set; }

        public int OrderNumber { get; set; }

        [SwaggerWriteOnly]
        public int? CopyViewId { get; set; }
    }
}
