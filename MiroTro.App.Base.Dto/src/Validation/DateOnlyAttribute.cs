/*
 * Rejects DateTime values that carry any time of day, while null and non-DateTime values pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto.Validation;

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class DateOnlyAttribute : ValidationAttribute
{
    public override bool IsValid(object value)
    {
        if (value is DateTime date)
        {
            // Even one tick past midnight fails, and the DateTime Kind is not considered.
            if (date.TimeOfDay != TimeSpan.Zero)
            {
                return false;
            }
        }
        return true;
    }
}
