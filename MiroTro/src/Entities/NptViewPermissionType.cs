/*
 * View permission scopes numbered 1 to 4, so 0 matches no member.
 */
namespace MiroTro.Entities
{
    public enum NptViewPermissionType
    {
        Private = 1,
        Public = 2,
        Organization = 3,
        UserGroups = 4
    }
}
