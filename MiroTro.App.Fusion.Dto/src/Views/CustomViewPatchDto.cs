/*
 * Adds an optional trimmed name of 1 to Name100Length characters and a nullable order number to
 * the base view patch.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Fusion.Dto.SharedMaxStringLength;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class CustomViewPatchDto : CustomViewPatchBaseDto
    {
        [TrimString]
        [StringLength(Name100Length, MinimumLength = 1)]
        public string Name { get; set; }

        public int? OrderNumber { get; set; }
    }
}
