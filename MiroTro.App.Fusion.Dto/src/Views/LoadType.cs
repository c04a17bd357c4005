namespace MiroTro.App.Fusion.Dto.Views
{
    /// <summary>
    /// Values start at 1, so a default of zero is not a load type.
    /// </summary>
    public enum LoadType
    {
        // This load type calculates all task load in the visible periods and aggregates it using the filtered view settings
        TotalLoad = 1,

        // This load type calculates the critical path tasks load in the visible periods and aggregates it using the filtered view settings
        CriticalLoad = 2
    }
}
