/// <summary>
/// Holds source-control details as constants: a dirty-tree flag as both a bool and a string, the
/// branch, short and full commit hashes, the commit date, the commit count, tags, and base and
/// semantic version parts. Every value except IsDirty is a string, so version parts must be parsed
/// before any numeric comparison. An empty Label means there is no pre-release label.
/// </summary>
internal class ThisAssembly
{
    public ThisAssembly()
    {
    }
    public static class Git
    {
        public const bool IsDirty = true;
        public const string IsDirtyString = "true";
        public const string RepositoryUrl = "https://repo.example/team/project.git";
        public const string Branch = "staging";
        public const string Commit = "490e0b739";
        public const string Sha = "490e0b739fb3e16bea4a12fe910e13fdd9e09c66";
        public const string CommitDate = "2025-01-28T17:58:49+00:00";
        public const string Commits = "565";
        public const string Tag = "15.4.0.74-565-g490e0b739";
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
            public const string Patch = "565";
            public const string Label = "";
            public const string DashLabel = "";
            public const string Source = "Tag";
        }
    }
}
