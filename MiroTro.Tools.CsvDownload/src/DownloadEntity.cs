namespace MiroTro.Tools.CsvDownload;

/// <summary>
/// The kinds of data that can be downloaded.
/// </summary>
public enum DownloadEntity
{
    /// <summary>
    /// None is the default value (zero), so an unset or unparsed entity reads as None, not Tasks.
    /// </summary>
    None = 0,
    Tasks = 1,
    Projects = 2,
    Users = 3,
    ProjectHistory = 4,
    Endpoints = 5,
    TaskNeighbors = 6,
    ImpactChain = 7,
    TaskHistory = 8,
    Checklist = 9,
    AdminUsers = 10,
    ResourceDetails = 11,
    Resources = 12,
    ResourceLoadWeeks = 13
}
