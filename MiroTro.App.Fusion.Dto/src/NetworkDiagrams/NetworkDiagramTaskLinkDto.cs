using System;
using MiroTro.App.Fusion.Dto.Tasks;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Task link that points at a node instead of only a task.
    /// </summary>
    public class NetworkDiagramTaskLinkDto : TaskLinkBaseDto
    {
        /// <summary>
        /// Id of the node representing the predecessor task in the diagram.
        /// </summary>
        public Guid PredecessorNodeId { get; set; }
    }
}
