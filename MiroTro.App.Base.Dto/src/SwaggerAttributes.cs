/*
 * Marker and metadata attributes for Swagger output. They include types, and mark properties as
 * not required, read-only or write-only. They also tag controllers with a display order, flag
 * methods that need an authorization header, and describe enum values with a description, two
 * extra columns, a cell style and the first API version.
 */
using System;

namespace MiroTro.App.Base.Dto;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
public class SwaggerIncludeTypeAttribute : Attribute
{

}

[AttributeUsage(AttributeTargets.Property)]
public class SwaggerNotRequiredAttribute : Attribute
{

}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
public class SwaggerReadOnlyAttribute : Attribute
{
    /// <summary>
    /// The parameterless form means read-only. Pass false to state explicitly that the item is not
    /// read-only.
    /// </summary>
    public SwaggerReadOnlyAttribute() : this(true)
    {

    }
    public SwaggerReadOnlyAttribute(bool isReadOnly)
    {
        IsReadOnly = isReadOnly;
    }

    public bool IsReadOnly { get; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
public class SwaggerWriteOnlyAttribute : Attribute
{
    /// <summary>
    /// The parameterless form means write-only. Pass false to state explicitly that the item is not
    /// write-only.
    /// </summary>
    public SwaggerWriteOnlyAttribute() : this(true)
    {

    }
    public SwaggerWriteOnlyAttribute(bool isWriteOnly)
    {
        IsWriteOnly = isWriteOnly;
    }

    public bool IsWriteOnly { get; }
}

[AttributeUsage(AttributeTargets.Class)]
public class SwaggerTagAttribute : Attribute
{
    /// <summary>
    /// Both values are fixed at construction and exposed read-only.
    /// </summary>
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

/// <summary>
/// Describes an enum value in the Swagger output: a description and two further columns.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class SwaggerEnumValueAttribute : Attribute
{
    /// <summary>
    /// Only the cell style is optional, defaulting to Normal. The three texts are stored as given,
    /// including null.
    /// </summary>
    public SwaggerEnumValueAttribute(string description, string secondColumn, string thirdColumn, EnumValueCellStyle cellStyle = EnumValueCellStyle.Normal)
    {
        Description = description;
        SecondColumn = secondColumn;
        ThirdColumn = thirdColumn;
        CellStyle = cellStyle;
    }

    public string Description { get; }
    public string SecondColumn { get; }
    public string ThirdColumn { get; }
    public EnumValueCellStyle CellStyle { get; }
}

/// <summary>
/// Styling choice for an enum value row: either Normal or Note.
/// </summary>
public enum EnumValueCellStyle
{
    Normal,
    Note
}

/// <summary>
/// The API version that an enum value first appears in.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class SwaggerValueVersionAttribute : Attribute
{
    public SwaggerValueVersionAttribute(SwaggerValueVersion version)
    {
        Version = version;
    }

    public SwaggerValueVersion Version { get; }
}

/// <summary>
/// Listed in ascending order, so as enum values V2_0 compares lower than V2_5.
/// </summary>
public enum SwaggerValueVersion
{
    V2_0,
    V2_5
}
