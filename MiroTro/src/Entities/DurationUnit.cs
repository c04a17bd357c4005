namespace MiroTro.Entities
{
    /// <summary>
    /// Values rise from Minutes to Months, with None as 0.
    /// </summary>
    public enum DurationUnit
    {
        // ReSharper disable InconsistentNaming
        None = 0,
        Minutes = 1,
        Hours = 2,
        Days = 3,
        Weeks = 4,
        Months = 5,
        // ReSharper restore InconsistentNaming
    }
}
