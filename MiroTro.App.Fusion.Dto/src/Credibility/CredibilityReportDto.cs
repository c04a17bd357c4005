/*
 * Credibility result for one project: profile name, update time, score, total deducted, the factor
 * list and a below-threshold flag. Factors reuses CredibilityFactorDto, so each entry carries its
 * definition plus count and deduction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class CredibilityReportDto
    {
        public int ProjectId { get; set; }

        [RequiredEmpty]
        public string ProfileName { get; set; }

        [UserDateTimeZone]
        public DateTime UpdateDate { get; set; }

        public int Score { get; set; }
        public int TotalDeducted { get; set; }

        [Required]
        public List<CredibilityFactorDto> Factors { get; set; }

        [Required]
        public bool IsCredibilityScoreBelowThreshold { get; set; }
    }
}
