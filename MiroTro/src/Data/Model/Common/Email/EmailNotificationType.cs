/*
 * Short-backed email delivery choices; None is 1, so zero is no member.
 */
namespace MiroTro.Data.Model.Common.Email
{
    public enum EmailNotificationType : short
    {
        None = 1,
        Asap = 2,
        DailyDigest = 3,
    }
}
