/*
 * Marker attribute for properties, with no settings or behaviour of its own.
 */
using System;

namespace MiroTro.App.Base.Dto;

[AttributeUsage(AttributeTargets.Property)]
public class TrimStringAttribute : Attribute
{
    public TrimStringAttribute()
    {
    }
}
