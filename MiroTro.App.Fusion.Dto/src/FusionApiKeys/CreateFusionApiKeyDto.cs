/*
 * Request body for creating an API key: an expiration choice, a required length-bounded name and
 * an optional length-capped description.
 */
using MiroTro.Data.Model.Common.FusionApiKey;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Auth;

namespace MiroTro.App.Fusion.Dto.FusionApiKeys
{
    public class CreateFusionApiKeyDto
    {
        public FusionApiKeyExpiration Expiration { get; set; }
        /// <summary>
        /// Null, empty or whitespace-only names are rejected.
        /// </summary>
        [Required]
        [StringLength(FusionApiKeyConstants.MaxApiKeyNameLength, MinimumLength = FusionApiKeyConstants.MinApiKeyNameLength)]
        public string Name { get; set; }
        [MaxLength(FusionApiKeyConstants.MaxApiKeyDescriptionLength)]
        public string Description { get; set; }
    }
}
