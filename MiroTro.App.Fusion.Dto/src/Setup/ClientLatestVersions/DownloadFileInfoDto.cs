/*
 * Name and download URL for one file listed in a client release.
 */
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Setup.ClientLatestVersions
{
    public class DownloadFileInfoDto
    {
        [RequiredEmpty]
        public string Name { get; set; }
        [RequiredEmpty]
        public string DownloadUrl { get; set; }
    }
}
