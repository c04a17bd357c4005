/*
 * Wraps the network diagram endpoints of the remote API, with each method issuing one request
 * through the injected client. Routes are built from Root plus the diagram id. The draft
 * operations share the "{id}/draft" sub-route and are told apart by verb: PATCH edits, POST
 * publishes and DELETE discards. A POST to "draft/layout" requests layout entries. For diagram 7
 * the draft route is "api/v1/network-diagrams/7/draft".
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Fusion.Api.NetworkDiagrams;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;

namespace MiroTro.Api.Fusion.ServiceProxy.NetworkDiagrams
{
    public class NetworkDiagramAppServiceProxy : INetworkDiagramAppService
    {
        #region Constructor

        private readonly IWebApiClient _client;
        public NetworkDiagramAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #endregion

        public static string Root => "api/v1/network-diagrams";

        #region Public methods

        /// <inheritdoc />
        public Task<NetworkDiagramDetailsDto> GetNetworkDiagram(int diagramId)
        {
            return _client.Send<NetworkDiagramDetailsDto>(HttpMethodType.Get, $"{Root}/{diagramId}");
        }

        /// <inheritdoc />
        public Task<NetworkDiagramVersionDto> GetNetworkDiagramVersionIdentifier(int diagramId)
        {
            // Fetches only the version identifier from its own sub-route, not the full details
            // that GetNetworkDiagram returns.
            return _client.Send<NetworkDiagramVersionDto>(HttpMethodType.Get, $"{Root}/{diagramId}/version-identifier");
        }

        /// <inheritdoc />
        public Task UpdateNetworkDiagram(int diagramId, NetworkDiagramPatchDto request)
        {
            return _client.Send(HttpMethodType.Patch, $"{Root}/{diagramId}", request);
        }

        /// <inheritdoc />
        public Task DeleteNetworkDiagram(int diagramId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{diagramId}");
        }

        /// <inheritdoc />
        public Task<UpdateDraftNetworkDiagramVersionDto> UpdateNetworkDiagramDraft(int diagramId, NetworkDiagramDraftPatchDto request)
        {
            return _client.Send<UpdateDraftNetworkDiagramVersionDto>(HttpMethodType.Patch, $"{Root}/{diagramId}/draft", request);
        }

        /// <inheritdoc />
        public Task<NetworkDiagramPublishDraftDto> PublishNetworkDiagramDraft(int diagramId)
        {
            // Sends no body; the diagram id in the route alone selects the draft, and the reply is
            // read as the publish result.
            return _client.Send<NetworkDiagramPublishDraftDto>(HttpMethodType.Post, $"{Root}/{diagramId}/draft");
        }

        /// <inheritdoc />
        public Task DeleteNetworkDiagramDraft(int diagramId)
        {
            return _client.Send(HttpMethodType.Delete, $"{Root}/{diagramId}/draft");
        }

        /// <inheritdoc />
        public Task<List<NetworkDiagramLayoutDto>> LayoutNetworkDiagramDraft(int diagramId, NetworkDiagramLayoutPostDto request)
        {
            // The layout options go in the body, and the reply is read as a list of layout
            // entries.
            return _client.Send<List<NetworkDiagramLayoutDto>>(HttpMethodType.Post, $"{Root}/{diagramId}/draft/layout", request);
        }

        #endregion
    }
}
