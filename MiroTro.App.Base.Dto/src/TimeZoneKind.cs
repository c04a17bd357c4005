/*
 * The time zone kinds a date-time property can be tagged with: User, Utc or Project.
 */
namespace MiroTro.App.Base.Dto;
public enum TimeZoneKind
{
    User,
    Utc,
    Project
}
