/// <summary>
/// Global automatic internal class.
/// </summary>
internal class ThisAssembly
{
    public ThisAssembly()
    {
    }
    /// <summary>
    /// Git version control
    /// </summary>
    public static class Git
    {
        /// <summary>
        /// Indica si el repositorio estaba en estado Dirty (no confirmado aún).
        /// </summary>
        public const bool IsDirty = true;

        /// <summary>
        /// Indica si el repositorio estaba en estado Dirty (no confirmado aún).
        /// </summary>
        public const string IsDirtyString = "true";

        /// <summary>
        /// Url del Repositorio.
        /// </summary>
        public const string RepositoryUrl = "https://repo.example/team/app.git";

        /// <summary>
        /// Rama Actual.
        /// </summary>
        public const string Branch = "develop";

        /// <summary>
        /// Ultimo Commit.
        /// </summary>
        public const string Commit = "b49fa5b09"; 

        /// <summary>
        /// Ultimo commit completo.
        /// </summary>
        public const string Sha = "b49fa5b0971accce3c118c68802dd332a56a165a"; 

        /// <summary>
        /// Commit Date.
        /// </summary>
        public const string CommitDate = "2025-01-29T18:35:02+04:00";

        /// <summary>
        /// Numero de Commits.
        /// </summary>
        public const string Commits = "2"; 

        /// <summary>
        /// Última confirmación.
        /// </summary>
        public const string Tag = "15.4.0.74-2-gb49fa5b09";

        /// <summary>
        /// Última confirmación.
        /// </summary>
        public const string BaseTag = "15.4.0.74";

        public static class BaseVersion
        {
            public const string Major = "0";
            public const string Minor = "74";
            public const string Patch = "0";
        }

        public static class SemVer
        {
            public const string Major = "0";
            public const string Minor = "74";
            public const string Patch = "2";
            public const string Label = "";
            public const string DashLabel = "";
            public const string Source = "Tag";
        }
    }
}
