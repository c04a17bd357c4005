using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Attributes
{
  /// <summary>
  /// Checks that a IEnumberable cannot have more than 3 items.
  /// </summary>
  public class MaxSortLengthAttribute : MaxLengthAttribute
  {
    /// <summary>
    /// More than three entries fail. A null list passes.
    /// </summary>
    public MaxSortLengthAttribute()
      : base(MiroTroConsts.MaxSortCount)
    {
    }
  }
}
