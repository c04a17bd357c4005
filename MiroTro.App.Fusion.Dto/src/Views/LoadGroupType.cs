namespace MiroTro.App.Fusion.Dto.Views
{
    /// <summary>
    /// None is 0, which is also the default.
    /// </summary>
    public enum LoadGroupType
    {
        None = 0,
        // Group tasks that are on the project's critical path
        CriticalTasks = 1
    }
}
