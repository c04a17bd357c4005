/*
 * Validity windows: user invites last 7 days, email confirmations 24 hours.
 */
namespace MiroTro.Data.Model.Common.Email
{
    public class EmailConstants
    {
        public const int UserInviteValidInDays = 7;
        public const int EmailConfirmationValidInHours = 24;
    }
}
