/*
 * Update for a note node, with the same fields as the note view.
 */
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramNoteUpdateDto
    {
        public NetworkDiagramNodeSize? CustomSize { get; set; }
        public string Text { get; set; }
    }
}
