/*
 * Base for property attributes that record a TimeZoneKind, which each subclass fixes at
 * construction.
 */
using System;

namespace MiroTro.App.Base.Dto;

[AttributeUsage(AttributeTargets.Property)]
public abstract class DateTimeZoneAttribute : Attribute
{
    protected DateTimeZoneAttribute(TimeZoneKind timeZoneKind)
    {
        TimeZoneKind = timeZoneKind;
    }

    public TimeZoneKind TimeZoneKind { get; }
}
