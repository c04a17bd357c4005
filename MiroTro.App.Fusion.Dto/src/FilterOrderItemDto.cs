namespace MiroTro.App.Fusion.Dto
{
  /// <summary>
  /// This DTO class holds the entity fields and the sorting order of each.
  /// </summary>
  public class FilterOrderItemDto
  {
    /// <summary>
    /// Use this property only with custom field that is not meant to be displayed.
    /// </summary>
    public int? CustomFieldId { get; set; }
  }
}
