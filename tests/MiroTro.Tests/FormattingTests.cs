/*
 * Checks the enum extensions that turn date, duration and time format options into patterns,
 * defaults and flags.
 */
using System;
using System.Globalization;
using MiroTro.Data.Model.Common.Extensions;
using MiroTro.Entities;
using Xunit;

namespace MiroTro.Tests
{
    public class FormattingTests
    {
        [Fact]
        public void DateFormat_GivesEachOptionItsPattern()
        {
            var date = new DateTime(2024, 3, 5);
            // Format9 gives a two-digit month and day before the year, so 5 March 2024 becomes
            // 03/05/2024; the invariant culture keeps the separator a slash.
            Assert.Equal("03/05/2024", date.ToString(DateFormat.Format9.ToStringFormat(), CultureInfo.InvariantCulture));
            // Format28 spells out the month name between dots.
            Assert.Equal("2024.March.05", date.ToString(DateFormat.Format28.ToStringFormat(), CultureInfo.InvariantCulture));
            Assert.Equal(DateFormat.Format6, DateFormat.Format0.GetDefaultValue());
            // A value outside the enum still gets a pattern, M/d/yy, rather than an exception.
            Assert.Equal("M/d/yy", ((DateFormat)99).ToStringFormat());
        }

        [Fact]
        public void DurationFormat_TellsElapsedEstimatedAndUnit()
        {
            Assert.True(DurationFormat.ElapsedDaysEstimated.IsElapsed());
            Assert.True(DurationFormat.ElapsedDaysEstimated.IsEstimated());
            Assert.False(DurationFormat.Days.IsEstimated());
            Assert.Equal(DurationUnit.Weeks, DurationFormat.ElapsedWeeksEstimated.GetUnit());
            Assert.Equal(DurationUnit.None, DurationFormat.Percent.GetUnit());
            // Days with ElapsedHours counts as a mix of elapsed and non-elapsed formats; Days with
            // Hours does not.
            Assert.True(new[] { DurationFormat.Days, DurationFormat.ElapsedHours }.HasMixOfElapsedAndNonElapsedDurations());
            Assert.False(new[] { DurationFormat.Days, DurationFormat.Hours }.HasMixOfElapsedAndNonElapsedDurations());

            DurationFormat? format = DurationFormat.Hours;
            // IsTaskDurationValid works on the nullable type: Hours passes, ElapsedPercent fails.
            Assert.True(format.IsTaskDurationValid());
            format = DurationFormat.ElapsedPercent;
            Assert.False(format.IsTaskDurationValid());
        }

        [Fact]
        public void TimeFormat_DefaultsToTwentyFourHours()
        {
            // Even when asked from Hour12, the default is Hour24.
            Assert.Equal(TimeFormat.Hour24, TimeFormat.Hour12.GetDefaultValue());
        }
    }
}
