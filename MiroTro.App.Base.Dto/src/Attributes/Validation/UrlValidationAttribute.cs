using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Attributes.Validation;

/// <summary>
/// Specifies that a data field value is a fully-qualified URL
/// </summary>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public sealed class UrlValidationAttribute : DataTypeAttribute
{
    /// <summary>
    /// Creates a new <see cref="UrlValidationAttribute"/> instance
    /// </summary>
    public UrlValidationAttribute() : base(DataType.Url)
    {
        ErrorMessage = "The {0} field is not a valid fully-qualified URL.";
    }

    /// <summary>
    /// Validates Url
    /// </summary>
    public override bool IsValid(object value)
    {
        // Null, empty and non-string values all pass.
        if (value is not string url || string.IsNullOrEmpty(url))
        {
            // Url is not provided, so let required validation handle it
            return true;
        }

        bool isValidUri = Uri.TryCreate(url, UriKind.Absolute, out var uri);

        // Only absolute http or https addresses pass, so ftp and relative paths fail.
        if (isValidUri && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
        {
            return true;
        }

        return false;
    }
}
