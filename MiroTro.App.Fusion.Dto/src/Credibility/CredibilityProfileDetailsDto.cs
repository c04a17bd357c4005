/*
 * Full credibility profile: it adds the last updating user and update time, a length-capped
 * description, a project count and the required factor definitions. UpdateDate and ProjectCount
 * are marked read-only for Swagger, so clients see them as output only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.Credibility;

namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class CredibilityProfileDetailsDto : CredibilityProfileDto
    {
        public UserNameInfoDto UpdatedByUser { get; set; }

        [SwaggerReadOnly]
        [UserDateTimeZone]
        public DateTime UpdateDate { get; set; }

        [MaxLength(CredibilityConstants.MaxDescriptionLength)]
        public string Description { get; set; }

        [SwaggerReadOnly]
        public int ProjectCount { get; set; }

        [Required]
        public List<CredibilityFactorDefinitionDto> Factors { get; set; }
    }
}
