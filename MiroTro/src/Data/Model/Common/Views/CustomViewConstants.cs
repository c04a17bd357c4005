namespace MiroTro.Data.Model.Common.Views
{
    /// <summary>
    /// View names are 1 to 100 characters. The default names are plain text shared by the web
    /// service and the desktop client, so changing them changes which view counts as the default.
    /// </summary>
    public static class CustomViewConstants
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 100;

        public const string DefaultNameAllTasks = "All Tasks"; // Default View for type Task
        public const string DefaultNameAllProjects = "All Projects"; // Default View for type Project
        public const string DefaultNameAllEndpoints = "All Endpoints"; // Default View for type Endpoint
        public const string DefaultNameAllTeams = "All Teams"; // Default View for type User Load
        public const string DefaultNameAllReasources = "All Resources"; // Default View for type Resource
    }
}
