/*
 * Edge drawing styles for network diagrams; Curved is 0 and so is the default.
 */
namespace MiroTro.Data.Model.Common.Projects.Diagrams
{
    public enum NetworkDiagramEdgeStyle
    {
        Curved = 0,
        Straight = 1,
        Step = 2,
        Hidden = 3
    }
}
