using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

/// <summary>
/// Specifies that a data field value is date that should belong to allowed range for MS Project
/// </summary>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class MsProjectDateRangeAttribute : ValidationAttribute
{
    /// <summary>
    /// Checks a value of the data field
    /// </summary>
    public override bool IsValid(object value)
    {
        // Nothing to check if value is null (use the RequiredAttribute for this).
        if (value is null)
        {
            return true;
        }

        if (!(value is DateTime dateTime))
        {
            return false;
        }

        // The lower bound compares the full timestamp, while the upper bound compares only the
        // date, so any time on the maximum day still passes.
        return dateTime >= MiroTroConsts.MsProjectMinDate && dateTime.Date <= MiroTroConsts.MsProjectMaxDate;
    }
}
