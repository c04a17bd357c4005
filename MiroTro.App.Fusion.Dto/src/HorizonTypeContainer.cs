namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Reposnse holder for horizon computation.
  /// </summary>
  public class HorizonTypeContainer
  {
    /// <summary>
    /// Horizon type discovered.
    /// </summary>
    public Filters.HorizonType HorizonType { get; set; }
  }
}
