/*
 * Content of a note node: its text and an optional custom size.
 */
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramNoteDto
    {
        public NetworkDiagramNodeSize? CustomSize { get; set; }
        public string Text { get; set; }
    }
}
