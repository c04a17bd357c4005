/*
 * User kinds numbered 1 to 3, so 0 matches no member.
 */
namespace MiroTro.Entities
{
    public enum UserType
    {
        TeamLead = 1,
        TeamMember = 2,
        ApiKey = 3
    }
}
