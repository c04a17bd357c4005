/*
 * Names the optional data an admin user load can include; its single value selects assigned
 * actions.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Admin.Users
{
    public enum AdminUserLoadField
    {
        [SwaggerEnumValue(
            "This is the user's assigned actions",
            "Required flag: Include",
            "Default flag: Include")]
        PermissionActions
    }
}
