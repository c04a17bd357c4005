/*
 * Describes one client release: its date, version string and download files. The readme, release
 * notes and Pps user guide are required, but the pipeline guide and installer may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Setup.ClientLatestVersions
{
    public class ClientReleaseVersionDto
    {
        [UtcDateTimeZone]
        public DateTime Date { get; set; }
        [RequiredEmpty]
        public string Version { get; set; }
        [Required]
        public DownloadFileInfoDto ReadmeFileInfo { get; set; }
        [Required]
        public DownloadFileInfoDto ReleaseNotesFileInfo { get; set; }
        [Required]
        public DownloadFileInfoDto PpsUserGuideFileInfo { get; set; }
        public DownloadFileInfoDto PipelineUserGuideFileInfo { get; set; }
        public DownloadFileInfoDto InstallerFileInfo { get; set; }
    }
}
