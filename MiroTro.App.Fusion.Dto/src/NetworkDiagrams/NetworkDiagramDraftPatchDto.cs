using System;
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Partial update of a draft; a null member leaves that part of the draft unchanged.
    /// </summary>
    public class NetworkDiagramDraftPatchDto
    {
        /// <summary>
        /// Identifier that can be used to detect and prevent concurrent updates.
        /// Should be updated each time a PATCH is performed.
        /// It'll be empty when setting a draft action handling unlock event.
        /// </summary>
        public Guid? ConcurrentUpdateVersionIdentifier { get; set; }

        public TaskFiltersDto TaskFilters { get; set; }

        /// <summary>
        /// Nullable so that a missing value means no change rather than the enum default.
        /// </summary>
        public NetworkDiagramLegend? Legend { get; set; }

        public NetworkDiagramEdgeStyle? EdgeStyle { get; set; }

        /// <summary>
        /// Only the nodes being changed; nodes not listed keep their current state.
        /// </summary>
        public List<NetworkDiagramNodePatchDto> Nodes { get; set; }
    }
}
