/*
 * Creates a diagram with a required, length-bounded name; CopyDiagramId is optional and may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramPostDto
    {
        public int? CopyDiagramId { get; set; }

        [Required]
        [ProjectName]
        [TrimString]
        [StringLength(NetworkDiagramConstants.MaxNameLength, MinimumLength = NetworkDiagramConstants.MinNameLength)]
        public string Name { get; set; }
    }
}
