using System;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Change set for one node; null members mean no change.
    /// </summary>
    public class NetworkDiagramNodePatchDto
    {
        /// <summary>
        /// Not serialized, since it has no public property; must be set on the server after
        /// binding.
        /// </summary>
        private NetworkDiagramNodeDto _parentNode;
        
        public Guid Id { get; set; }
        public int? ZIndex { get; set; }
        public string Color { get; set; }
        public NetworkDiagramNodeFixedSize? Size { get; set; }
        public NetworkDiagramNodeType? NodeType { get; set; }
        public NetworkDiagramNodePosition? Position { get; set; }
        /// <summary>
        /// When true, the node is removed from the draft.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public NetworkDiagramTaskUpdateDto Task { get; set; }
        public NetworkDiagramNoteUpdateDto Note { get; set; }

        /// <summary>
        /// PRC-9646: Needed for decision making in <see cref="INetworkDiagramUpdateEntitiesHandler"/>.
        /// </summary>
        public bool IsNew()
        {
            // A node with no parent has no existing node in the diagram and is treated as new, so
            // SetParentNode must run before this is asked.
            return _parentNode == null;
        }
        
        /// <summary>
        /// PRC-9646: Needed for decision making in <see cref="INetworkDiagramUpdateEntitiesHandler"/>.
        /// </summary>
        public void SetParentNode(NetworkDiagramNodeDto node)
        {
            // Pass null to mark the patch as creating a new node.
            _parentNode = node;
        }
        
        /// <summary>
        /// PRC-9646: Needed for decision making in <see cref="INetworkDiagramUpdateEntitiesHandler"/>.
        /// </summary>
        public NetworkDiagramNodeDto GetParentNode()
        {
            return _parentNode;
        }
    }
}
