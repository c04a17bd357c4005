using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Attributes;

/// <summary>
/// Specifies that a data field value that may contain an empty string value
/// </summary>
public class RequiredEmptyAttribute : RequiredAttribute
{
    /// <summary>
    /// Constructor
    /// </summary>
    public RequiredEmptyAttribute()
    {
        // Allow an empty string (Default prohibits empty strings).
        AllowEmptyStrings = true;
    }
}
