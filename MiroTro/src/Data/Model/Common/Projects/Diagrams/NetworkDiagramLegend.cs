namespace MiroTro.Data.Model.Common.Projects.Diagrams;

/// <summary>
/// Holds eight legend labels. As a struct it is copied on assignment, so setting a label on a copy
/// leaves the original unchanged.
/// </summary>
public struct NetworkDiagramLegend
{
    public string Color1Label { get; set; }

    public string Color2Label { get; set; }

    public string Color3Label { get; set; }

    public string Color4Label { get; set; }

    public string Color5Label { get; set; }

    public string Color6Label { get; set; }

    public string Color7Label { get; set; }

    public string Color8Label { get; set; }
}
