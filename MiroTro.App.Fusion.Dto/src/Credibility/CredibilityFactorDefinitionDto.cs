/*
 * Defines one credibility factor by its type, with a per-instance value and a maximum, each
 * validated to the CredibilityConstants range; CredibilityFactorDto extends it with count and
 * deduction.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Entities;
using MiroTro.Data.Model.Common.Credibility;

namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class CredibilityFactorDefinitionDto
    {
        public CredibilityFactorType FactorType { get; set; }

        [Range(CredibilityConstants.RangeMinValue, CredibilityConstants.RangeMaxValue)]
        public int PerInstance { get; set; }

        [Range(CredibilityConstants.RangeMinValue, CredibilityConstants.RangeMaxValue)]
        public int Max { get; set; }
    }
}
