namespace MiroTro.App.Base.Dto;

/// <summary>
/// One failed validation rule and the members it concerns.
/// </summary>
public class ValidationErrorInfo
{
    public string Message { get; set; }

    public string[] Members { get; set; }
}
