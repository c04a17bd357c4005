namespace MiroTro.Entities
{
    /// <summary>
    /// The direction an endpoint's buffer has moved over the trend period.
    /// </summary>
    public enum TrendIndicator
    {
        None,
        Up,
        Down,
        Flat
    }
}
