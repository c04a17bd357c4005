namespace MiroTro.App.Fusion.Dto.Views
{
    /// <summary>NetworkDiagramSettingsDto class.</summary>
    public class NetworkDiagramSettingsDto
    {
        /// <summary>Gets or sets a value indicating whether ShowNetworkDiagram.</summary>
        public bool ShowNetworkDiagram
        {
            get;

            set;
        }
    }
}
