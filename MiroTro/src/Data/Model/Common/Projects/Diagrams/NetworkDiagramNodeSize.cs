namespace MiroTro.Data.Model.Common.Projects.Diagrams;

/// <summary>
/// Node width and height, with a shared 400 by 240 default.
/// </summary>
public struct NetworkDiagramNodeSize
{
    public float Width { get; set; }

    public float Height { get; set; }

    public static NetworkDiagramNodeSize Default { get; } = new NetworkDiagramNodeSize
        {Width = 400, Height = 240};
}
