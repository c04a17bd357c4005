#nullable enable
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;

namespace MiroTro.App.Base.Dto;

/// <summary>
/// Specifies that a data field value is an abbreviation and provides an enhanced validation for abbreviations
/// </summary>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class AbbreviationAttribute : ValidationAttribute
{
    /// <summary>
    /// Regex for name's validation
    /// </summary>
    public const string AbbreviationRegex = @"^[^""#%*\-/:*\\?<>|\s]+$";

    /// <summary>
    /// Checks name a value of the data field
    /// </summary>
    public override bool IsValid(object value)
    {
        // The cast throws if a non-string value is passed.
        var name = (string)value;

        // Nothing to check if name is null (use the RequiredAttribute for this).
        if (string.IsNullOrEmpty(name))
        {
            return true;
        }

        // Not accept strings with whitespaces only.
        if (string.IsNullOrWhiteSpace(name))
        {
            return false;
        }

        // Not accept strings with control characters.
        if (name.Any(c => char.IsControl(c)))
        {
            return false;
        }

        // Check against pattern.
        var match = Regex.Match(name, AbbreviationRegex);
        if (!match.Success)
        {
            return false;
        }

        return true;
    }
}
