using MiroTro.App.Fusion.Dto.Filters;
using System.ComponentModel.DataAnnotations;
using System;

namespace MiroTro.App.Base.Dto
{
  /// <summary>
  /// Validates a DateTimeRangeContainer.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
  public class DateTimeRangeContainerValidationAttribute : ValidationAttribute
  {
    /// <summary>
    /// Constructor for DateTimeRangeContainerValidationAttribute.
    /// </summary>
    /// <param name="maxRangeInYears">Max range allowed in years.
    /// Specify 0 to disallow every range.
    /// Specify int.MaxValue to disable date range validation.</param>
    public DateTimeRangeContainerValidationAttribute(int maxRangeInYears = int.MaxValue)
    {
      // Leaving the property null at int.MaxValue switches the range check off and keeps AddYears
      // from overflowing on a huge year count.
      if (maxRangeInYears != int.MaxValue)
        MaxRangeInYears = maxRangeInYears;
    }

    /// <summary>
    /// Max range allowed in years.
    /// Specify 0 to disallow every range.
    /// When null, range won't be validated.
    /// </summary>
    public int? MaxRangeInYears { get; set; }

    /// <inheritdoc />
    public override bool IsValid(object value)
    {
      // A zero or negative limit fails every value, even null, because this runs before the null
      // check.
      if (MaxRangeInYears != null && MaxRangeInYears <= 0)
        return false;

      if (value == null)
        return true;

      var dateTimeRange = value as DateTimeRangeContainer;
      if (dateTimeRange != null)
      {
        var utcDateNow = DateTime.UtcNow.Date;
        // The year limit counts from tomorrow in UTC. With today 10 March and a one-year limit,
        // EndDate may be at most 11 March next year.
        var systemDateLimit = utcDateNow.AddDays(1); // Tomorrow's date
        var validationStartDate = dateTimeRange.StartDate;
        var validationEndDate = dateTimeRange.EndDate;

        if (MaxRangeInYears != null)
        {
          var rangeDateLimit = systemDateLimit.AddYears((int)MaxRangeInYears);
          if (rangeDateLimit < validationEndDate)
            return false;
        }

        // A start equal to the end is rejected, so ranges must be non-empty.
        if (validationStartDate >= validationEndDate)
          return false;
        
        return true;
      }

      // Any value that is not a DateTimeRangeContainer fails.
      return false;
    }
  }
}
