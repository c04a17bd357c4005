/*
 * Declares network diagram operations. Beyond fetching, patching and deleting a diagram, it
 * manages a draft: patching the draft, publishing it, discarding it and laying it out.
 */
using MiroTro.App.Fusion.Dto.NetworkDiagrams;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.NetworkDiagrams
{
    public interface INetworkDiagramAppService : IApplicationService
    {
        Task<NetworkDiagramDetailsDto> GetNetworkDiagram(int diagramId);
        /// <summary>
        /// Returns a version identifier DTO for the diagram.
        /// </summary>
        Task<NetworkDiagramVersionDto> GetNetworkDiagramVersionIdentifier(int diagramId);
        Task UpdateNetworkDiagram(int diagramId, NetworkDiagramPatchDto request);
        Task DeleteNetworkDiagram(int diagramId);
        /// <summary>
        /// Draft patches use their own request type, separate from the diagram patch, and return an
        /// update DTO.
        /// </summary>
        Task<UpdateDraftNetworkDiagramVersionDto> UpdateNetworkDiagramDraft(int diagramId, NetworkDiagramDraftPatchDto request);
        /// <summary>
        /// Takes only the diagram id and returns a publish result DTO.
        /// </summary>
        Task<NetworkDiagramPublishDraftDto> PublishNetworkDiagramDraft(int diagramId);
        Task DeleteNetworkDiagramDraft(int diagramId);
        /// <summary>
        /// Takes a layout request and returns a list of layout DTOs.
        /// </summary>
        Task<List<NetworkDiagramLayoutDto>> LayoutNetworkDiagramDraft(int diagramId, NetworkDiagramLayoutPostDto request);
    }
}
