/*
 * Makes a property required unless a named boolean property on the same object is true. That
 * property is found by reflection on the type of the object being validated.
 */
#nullable enable
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

[AttributeUsage(AttributeTargets.Property)]
public class NotRequiredIfAttribute : ValidationAttribute
{
    private readonly string _propertyToCheck;

    public NotRequiredIfAttribute(string propertyToCheck)
    {
        _propertyToCheck = propertyToCheck;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var property = validationContext.ObjectType.GetProperty(_propertyToCheck);
        if (property == null)
        {
            return new ValidationResult("There is no property named " + _propertyToCheck);
        }

        var propertyValue = property.GetValue(validationContext.ObjectInstance);

        // Any value that is not a bool fails with the same message as a missing property,
        // including null from a nullable bool.
        if (propertyValue is bool boolValue)
        {
            // Example: with IsWindowsAuthentication false and Password null, the result is
            // "Password is required." An empty string still passes, because only null is checked.
            if (!boolValue && value == null)
            {
                return new ValidationResult(validationContext.MemberName + " is required.");
            }
        }
        else
        {
            return new ValidationResult("There is no property named " + _propertyToCheck);
        }

        return ValidationResult.Success;
    }
}
