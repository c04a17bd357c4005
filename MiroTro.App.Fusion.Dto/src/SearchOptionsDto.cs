using MiroTro.App.Fusion.Attributes;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// Response holder for SearchOptions.
  /// </summary>
  public class SearchOptionsDto
  {
    /// <summary>
    /// View ID.
    /// </summary>
    public int? ViewId { get; set; }

    /// <summary>
    /// Max entries to return.
    /// </summary>
    [RangeMaxResults]
    public int? MaxResults { get; set; }

    /// <summary>
    /// Number to skip.
    /// </summary>
    [RangeSkip]
    public int? Skip { get; set; }

    /// <summary>
    /// Custom sorts.
    /// </summary>
    [MaxSortLength]
    public List<int> CustomSorts { get; set; }

    /// <summary>
    /// Custom field IDs.
    /// </summary>
    public List<int> CustomFieldIds { get; set; }
  }
}
