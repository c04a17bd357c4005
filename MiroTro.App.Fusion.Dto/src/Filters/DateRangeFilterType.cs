namespace MiroTro.App.Fusion.Dto.Filters
{
    /// <summary>
    /// How a date filter is given: relative to today, or as a date range. Relative is also the
    /// number of years that a relative range may span.
    /// </summary>
    public enum DateRangeFilterType
    {
        Relative = 1,
        DateRange = 2
    }
}
