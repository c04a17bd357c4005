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
    /// The message of the last failed check on this thread, read back by FormatErrorMessage; kept
    /// per thread because one attribute instance validates every request.
    /// </summary>
    [ThreadStatic]
    private static string _failureMessage;

    /// <summary>
    /// Creation of an instance - for implementation of the abstract class
    /// </summary>
    public EmailAddressValidationAttribute() : base(DataType.EmailAddress)
    {
        // Fallback message; FormatErrorMessage gives a message that names the problem in its place.
        ErrorMessage = "Email address is incorrect.";
    }

    /// <summary>
    /// Checks email address format
    /// </summary>
    public override bool IsValid(object? value)
    {
        _failureMessage = null;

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
            _failureMessage = $"Email address [{email}] is incorrect.";
            return false;
        }

        if (email.Length > MiroTroConsts.EmailMaxLength)
        {
            _failureMessage = $"Email address has exceeded the maximum length of {MiroTroConsts.EmailMaxLength} characters.";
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

    /// <summary>
    /// The message that names the problem found by IsValid, or the fallback message.
    /// </summary>
    public override string FormatErrorMessage(string name) => _failureMessage ?? base.FormatErrorMessage(name);
}
