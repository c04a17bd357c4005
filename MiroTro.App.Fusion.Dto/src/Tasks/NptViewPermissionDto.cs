/*
 * Returned form of the Npt view permission: a type plus full user groups, where
 * TaskDetailsBasePatchDto sends only group ids.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class NptViewPermissionDto
    {
        public NptViewPermissionType NptViewPermissionType { get; set; }
        public List<UserGroupDto> NptViewPermissionUserGroups { get; set; }
    }
}
