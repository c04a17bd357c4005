using System;

namespace MiroTro.App.Base.Dto;

/// <summary>
/// Marker attributes read by the Swagger document generator.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
public class SwaggerIncludeTypeAttribute : Attribute
{

}

[AttributeUsage(AttributeTargets.Property)]
public class SwaggerNotRequiredAttribute : Attribute
{

}

/// <summary>
/// Defaults to read-only when applied without an argument.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
public class SwaggerReadOnlyAttribute : Attribute
{
    public SwaggerReadOnlyAttribute() : this(true)
    {

    }
    public SwaggerReadOnlyAttribute(bool isReadOnly)
    {
        IsReadOnly = isReadOnly;
    }

    public bool IsReadOnly { get; }
}

/// <summary>
/// Defaults to write-only when applied without an argument.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
public class SwaggerWriteOnlyAttribute : Attribute
{
    public SwaggerWriteOnlyAttribute() : this(true)
    {

    }
    public SwaggerWriteOnlyAttribute(bool isWriteOnly)
    {
        IsWriteOnly = isWriteOnly;
    }

    public bool IsWriteOnly { get; }
}

/// <summary>
/// DisplayOrder sets where the tag is placed relative to other tags.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SwaggerTagAttribute : Attribute
{
    public SwaggerTagAttribute(string tagName, int displayOrder)
    {
        TagName = tagName;
        DisplayOrder = displayOrder;
    }

    public string TagName { get; }
    public int DisplayOrder { get; }
}

[AttributeUsage(AttributeTargets.Method)]
public class SwaggerRequiredAuthorizationHeaderAttribute : Attribute
{
    public SwaggerRequiredAuthorizationHeaderAttribute()
    {

    }
}
