/*
 * Partial group update: an optional trimmed name of 1 to Name100Length characters when given, plus
 * nullable visibility and order.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Fusion.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class CustomViewGroupPatchDto
    {
        [TrimString]
        [StringLength(Name100Length, MinimumLength = 1)]
        public string Name { get; set; }

        public bool? IsVisible { get; set; }
        public int? OrderNumber { get; set; }
    }
}
