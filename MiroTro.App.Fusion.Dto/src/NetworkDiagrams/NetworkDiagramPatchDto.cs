/*
 * Renames a diagram; unlike the create request, the name lacks [Required], so StringLength lets a
 * null name through.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramPatchDto
    {
        [ProjectName]
        [TrimString]
        [StringLength(NetworkDiagramConstants.MaxNameLength, MinimumLength = NetworkDiagramConstants.MinNameLength)]
        public string Name { get; set; }
    }
}
