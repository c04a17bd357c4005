using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.FusionApiKeys
{
    /// <summary>
    /// Changes the name and description of an API key.
    /// </summary>
    public class UpdateFusionApiKeyDto
    {
        [Required]
        [StringLength(50, MinimumLength = 1)]
        public string Name { get; set; }
        [MaxLength(500)]
        public string Description { get; set; }
    }
}
