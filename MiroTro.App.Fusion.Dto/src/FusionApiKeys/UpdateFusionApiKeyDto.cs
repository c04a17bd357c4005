/*
 * Request body for changing an API key's name or description, with the same name and description
 * limits that creation uses.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Auth;

namespace MiroTro.App.Fusion.Dto.FusionApiKeys
{
    public class UpdateFusionApiKeyDto
    {
        [Required]
        [StringLength(FusionApiKeyConstants.MaxApiKeyNameLength, MinimumLength = FusionApiKeyConstants.MinApiKeyNameLength)]
        public string Name { get; set; }
        [MaxLength(FusionApiKeyConstants.MaxApiKeyDescriptionLength)]
        public string Description { get; set; }
    }
}
