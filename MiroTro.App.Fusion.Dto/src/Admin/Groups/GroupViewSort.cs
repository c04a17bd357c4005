using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Admin.Groups
{
    /// <summary>
    /// Sort options for groups
    /// </summary>
    [SwaggerIncludeType]
    public enum GroupViewSort
    {
        /// <summary>
        /// Sort by group name field
        /// </summary>
        GroupName = 1,

        /// <summary>
        /// Sort by created by user field data
        /// </summary>
        CreatedByUser = 2,

        /// <summary>
        /// Sort by members count field data
        /// </summary>
        MembersCount = 3,

        /// <summary>
        /// Sort by permissions count field data
        /// </summary>
        Permission = 4,

        /// <summary>
        /// Sort by group name field data reverse
        /// </summary>
        GroupNameDesc = -GroupName,

        /// <summary>
        /// Sort by created by user field data reverse
        /// </summary>
        CreatedByUserDesc = -CreatedByUser,

        /// <summary>
        /// Sort by members count field data reverse
        /// </summary>
        MembersCountDesc = -MembersCount,

        /// <summary>
        /// Sort by permissions count field data reverse
        /// </summary>
        PermissionDesc = -Permission
    }
}
