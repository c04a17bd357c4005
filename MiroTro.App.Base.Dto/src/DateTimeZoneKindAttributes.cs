/*
 * Three ready-made date-time attributes, one for each TimeZoneKind value: User, Utc and Project.
 * Each one passes its kind to the base class.
 */
namespace MiroTro.App.Base.Dto;

public class UserDateTimeZoneAttribute : DateTimeZoneAttribute
{
    public UserDateTimeZoneAttribute() : base(TimeZoneKind.User) { }
}

public class UtcDateTimeZoneAttribute : DateTimeZoneAttribute
{
    public UtcDateTimeZoneAttribute() : base(TimeZoneKind.Utc) { }
}

public class ProjectDateTimeAttribute : DateTimeZoneAttribute
{
    public ProjectDateTimeAttribute() : base(TimeZoneKind.Project) { }
}
