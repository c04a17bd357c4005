/// <summary>
/// Holds source-control and version details as string and bool constants in nested static classes,
/// read by name without creating instances; being const, the values are copied into each
/// referencing call site when compiled.
/// </summary>
internal class ThisAssembly
{
  public static class Git
  {
    public const bool IsDirty = true;
    /// <summary>
    /// Text form of IsDirty; keep the two in agreement when either one changes.
    /// </summary>
    public const string IsDirtyString = "true";
    public const string RepositoryUrl = "https://git.example/team/project.git";
    public const string Branch = "develop";
    public const string Commit = "b49fa5b09";
    public const string Sha = "b49fa5b0971accce3c118c68802dd332a56a165a";
    public const string CommitDate = "2025-01-29T18:35:02+04:00";
    public const string Commits = "2";
    public const string Tag = "15.4.0.74-2-gb49fa5b09";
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
