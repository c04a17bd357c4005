/*
 * Fixed node sizes; Medium is 0, which makes it the default ahead of Small and Large.
 */
namespace MiroTro.Data.Model.Common.Projects.Diagrams
{
    public enum NetworkDiagramNodeFixedSize
    {
        Medium = 0,
        Small = 1,
        Large = 2
    }
}
