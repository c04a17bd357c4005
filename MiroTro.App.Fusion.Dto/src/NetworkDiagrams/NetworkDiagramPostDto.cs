using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Request to create a diagram, empty or copied from another.
    /// </summary>
    public class NetworkDiagramPostDto
    {
        /// <summary>
        /// When set, the new diagram starts as a copy of that diagram; null creates an empty one.
        /// </summary>
        public int? CopyDiagramId { get; set; }

        [Required]
        [ProjectName]
        [TrimString]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }
    }
}
