using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Attributes.Validation;

/// <summary>
/// Specifies that a data field value is an email address and provides an enhanced validation for email address
/// </summary>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class EmailAddressValidationAttribute : DataTypeAttribute
{
    /// <summary>
    /// Creation of an instance - for implementation of the abstract class
    /// </summary>
    public EmailAddressValidationAttribute() : base(DataType.EmailAddress)
    {
        // Fallback message; the checks below may replace it with a message that names the problem.
        ErrorMessage = "Email address is incorrect.";
    }

    /// <summary>
    /// Checks email address format
    /// </summary>
    public override bool IsValid(object? value)
    {
        // Nothing to validate
        if (value is null)
        {
            return true;
        }

        if (!(value is string email))
        {
            return false;
        }

        // Trimming first means surrounding spaces neither count toward the 255-character limit nor
        // turn an address into a failure.
        email = email.Trim();

        // Nothing to validate
        if (string.IsNullOrEmpty(email))
        {
            return true;
        }

        // A trailing dot is rejected even where the rest of the address would pass.
        if (email.EndsWith("."))
        {
            // Writing to ErrorMessage changes shared attribute state, so the message can carry
            // over into later validations.
            ErrorMessage = $"Email address [{email}] is incorrect.";
            return false;
        }

        if (email.Length > 255)
        {
            ErrorMessage = $"Email address has exceeded the maximum length of {255} characters.";
            return false;
        }

        bool isSeparator = false;

        // Only the '@' rule is checked: exactly one, neither first nor last, so "a@b" passes and
        // "a@@b" fails.
        for (int i = 0; i < email.Length; i++)
        {
            if (email[i] == '@')
            {
                if (isSeparator)
                {
                    // @ has been found already
                    return false;
                }

                if (i == 0 || i == email.Length - 1)
                {
                    // @ at the begin or end of string 
                    return false;
                }

                // first @ will be there
                isSeparator = true;
            }
        }

        // False when no '@' was found.
        return isSeparator;
    }
}
