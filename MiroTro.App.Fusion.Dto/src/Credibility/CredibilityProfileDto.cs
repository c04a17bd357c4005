/*
 * Credibility profile summary: a required trimmed name of 1 to Name50Length characters, a default
 * flag marked read-only for Swagger, and a warning threshold bounded by the same constants as
 * factor values.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;
using MiroTro.Data.Model.Common.Credibility;

namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class CredibilityProfileDto : EntityDto
    {
        [Required]
        [TrimString]
        [StringLength(Name50Length, MinimumLength = 1)]
        public string Name { get; set; }

        [SwaggerReadOnly]
        public bool IsDefault { get; set; }

        [Range(CredibilityConstants.RangeMinValue, CredibilityConstants.RangeMaxValue)]
        public int WarningThreshold { get; set; }
    }
}
