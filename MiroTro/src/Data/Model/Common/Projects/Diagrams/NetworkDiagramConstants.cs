/*
 * Minimum and maximum length for network diagram names, 1 to 255.
 */
namespace MiroTro.Data.Model.Common.Projects.Diagrams;

public class NetworkDiagramConstants
{
    public const int MinNameLength = 1;

    public const int MaxNameLength = 255;
}
