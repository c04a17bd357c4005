/*
 * Returns Hour24 as the default time format, ignoring the value it extends.
 */
using MiroTro.Entities;

namespace MiroTro.Data.Model.Common.Extensions
{
    public static class TimeFormatExtensions
    {
        public static TimeFormat GetDefaultValue(this TimeFormat c)
        {
            return TimeFormat.Hour24;
        }
    }
}
