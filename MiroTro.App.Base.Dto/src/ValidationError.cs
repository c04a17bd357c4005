/*
 * Error subtype carrying a required array of validation entries.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

public class ValidationError : Error
{
    [Required]
    public ValidationErrorInfo[]? ValidationErrors { get; set; }
}
