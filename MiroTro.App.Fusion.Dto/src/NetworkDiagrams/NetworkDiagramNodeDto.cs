/*
 * One diagram node: its id, kind, position, fixed size, stacking order and color, plus task
 * details or note content.
 */
using System;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramNodeDto
    {
        public Guid Id { get; set; }
        public NetworkDiagramNodeType NodeType { get; set; }
        public NetworkDiagramNodePosition Position { get; set; }
        public NetworkDiagramNodeFixedSize Size { get; set; }
        public int ZIndex { get; set; }
        public string Color { get; set; }

        /// <summary>
        /// Task and Note are both nullable references; NodeType records which kind of node this is.
        /// </summary>
        public NetworkDiagramTaskDetailsDto Task { get; set; }
        public NetworkDiagramNoteDto Note { get; set; }
    }
}
