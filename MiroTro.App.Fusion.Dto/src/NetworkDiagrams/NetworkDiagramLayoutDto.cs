using System;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Position of one node, sent without the rest of the node data.
    /// </summary>
    public class NetworkDiagramLayoutDto
    {
        /// <summary>
        /// Node identifier, such as a task or note diagram id.
        /// </summary>
        public Guid Id { get; set; }

        public NetworkDiagramNodePosition Position { get; set; }
    }
}
