using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// DTO for group members patch
    /// </summary>
    public class GroupMembersPatchDto
    {
        /// <summary>
        /// Gets or sets the member ids to add to the group
        /// </summary>
        /// <example>[1]</example>
        public List<int> AddMemberIds { get; set; }

        /// <summary>
        /// Gets or sets the member ids to remove from the group
        /// </summary>
        /// <example>[2]</example>
        public List<int> RemoveMemberIds { get; set; }
    }
}
