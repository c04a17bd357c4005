/*
 * Length limits and default values for custom fields; a new duration field defaults to 0 in Days
 * format, a number to 0 and a flag to false.
 */
using MiroTro.Entities;

namespace MiroTro.Data.Model.Common.CustomFields
{
    public class CustomFieldConstants
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 50;
        public const int MinDefaultSelectionListValueLength = 1;
        public const int MaxDefaultSelectionListValueLength = 255;
        public const int MaxDescriptionLength = 1000000;
        public const int MaxTextValueLength = 255;
        public const int MaxTextMultiLineValueLength = 1000000;

        public const bool DefaultFlagValue = false;
        public const int DefaultDurationValue = 0;
        public const double DefaultNumberValue = 0;
        public const DurationFormat DefaultDurationFormatValue = DurationFormat.Days;

        /// <summary>
        /// 99999999999999 has fourteen digits, well inside the range where a double holds every
        /// integer exactly.
        /// </summary>
        public const double MaxNumberValue = 99999999999999;
    }
}
