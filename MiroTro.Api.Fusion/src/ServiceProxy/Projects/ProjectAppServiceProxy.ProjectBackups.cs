/*
 * Lists a project's backups and restores one by id. Both requests use paths under
 * {Root}/{projectIdOrKey}/backups.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        public Task<List<ProjectBackupDto>> GetProjectBackups(string projectIdOrKey)
        {
            return _client.Send<List<ProjectBackupDto>>(HttpMethodType.Get, Root + "/" + projectIdOrKey + "/backups");
        }

        /// <summary>
        /// Restore is a POST with no body to the backup's own path, and the returned Task carries
        /// no result.
        /// </summary>
        public Task RestoreProjectFromBackup(string projectIdOrKey, int backupId)
        {
            return _client.Send(HttpMethodType.Post, $"{Root}/{projectIdOrKey}/backups/{backupId}");
        }
    }
}
