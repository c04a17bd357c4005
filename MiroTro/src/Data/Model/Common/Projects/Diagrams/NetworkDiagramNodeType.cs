/*
 * Node kinds in a network diagram: Task is 0 and Note is 1.
 */
namespace MiroTro.Data.Model.Common.Projects.Diagrams
{
    public enum NetworkDiagramNodeType
    {
        Task = 0,
        Note = 1
    }
}
