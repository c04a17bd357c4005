namespace MiroTro.Entities
{
    /// <summary>
    /// Marks a model that is stored as JSON.
    /// </summary>
    public interface IFusionJsonModel
    {
    }
}
