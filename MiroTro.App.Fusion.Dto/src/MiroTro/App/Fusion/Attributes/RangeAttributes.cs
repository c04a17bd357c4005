using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Attributes
{
  /// <summary>
  /// Checks that a Skip property is >= 0.
  /// </summary>
  public class RangeSkipAttribute : RangeAttribute
  {
    /// <summary>
    /// Negative skips fail. A null value passes, as RangeAttribute treats null as valid.
    /// </summary>
    public RangeSkipAttribute()
      : base(0, int.MaxValue)
    {
    }
  }

  /// <summary>
  /// Checks that a MaxResults property is between 1 and 3000.
  /// </summary>
  public class RangeMaxResultsAttribute : RangeAttribute
  {
    /// <summary>
    /// Both bounds are inclusive, so 1 and 3000 pass and null passes.
    /// </summary>
    public RangeMaxResultsAttribute() : base(1, MiroTroConsts.PageMaxResultCount)
    {
    }
  }
}
