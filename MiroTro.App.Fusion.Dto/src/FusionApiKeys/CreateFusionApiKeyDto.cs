using MiroTro.Data.Model.Common.FusionApiKey;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.FusionApiKeys
{
    /// <summary>
    /// Request to create an API key.
    /// </summary>
    public class CreateFusionApiKeyDto
    {
        public FusionApiKeyExpiration Expiration { get; set; }
        [Required]
        [StringLength(50, MinimumLength = 1)]
        public string Name { get; set; }
        /// <summary>
        /// Up to 500 characters; may be null.
        /// </summary>
        [MaxLength(500)]
        public string Description { get; set; }
    }
}
