/*
 * Two My Team load view filters: UserGroups (0) and AssignmentStart (1).
 */
namespace MiroTro.App.Fusion.Dto.MyTeam
{
    public enum UserLoadViewFilterType
    {
        UserGroups,
        AssignmentStart
    }
}
