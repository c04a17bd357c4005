/*
 * Thresholds counted as 8 × 60 per day and 5 days per week, so OneWeek = 8·60·5 = 2400 and
 * FourWeeks = 9600.
 */
namespace MiroTro.Data.Model.Common.Users.Notifications
{
    public enum NotificationCriticalTaskSensitivity
    {
        None = 0,
        OneDay = 8 * 60,
        TwoDays = 8 * 60 * 2,
        ThreeDays = 8 * 60 * 3,
        FourDays = 8 * 60 * 4,
        OneWeek = 8 * 60 * 5,
        TwoWeeks = 8 * 60 * 5 * 2,
        ThreeWeeks = 8 * 60 * 5 * 3,
        FourWeeks = 8 * 60 * 5 * 4,
    }
}
