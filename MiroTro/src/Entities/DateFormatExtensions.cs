/*
 * Maps DateFormat values to .NET custom date format strings and supplies a fixed default format.
 */
namespace MiroTro.Entities;

public static class DateFormatExtensions
{
    /// <summary>
    /// Ignores the value it is called on and always returns Format6, so any DateFormat instance
    /// works as the receiver.
    /// </summary>
    public static DateFormat GetDefaultValue(this DateFormat c)
    {
        // set default value
        return DateFormat.Format6;
    }

    public static string ToStringFormat(this DateFormat dateFormat)
    {
        // Unlisted values, including out-of-range casts, reach default and get "M/d/yy". That is
        // the same string as Format6, which GetDefaultValue returns.
        switch (dateFormat)
        {
            // MMM and MMMM produce the abbreviated and full month names of the formatting culture,
            // so output text varies by culture.
            case DateFormat.Format0:
                return "d MMM yyyy";

            case DateFormat.Format1:
                return "d MMMM yyyy";

            case DateFormat.Format2:
                return "dd-MMM-yy";

            case DateFormat.Format3:
                return "dd MMM yyyy";

            case DateFormat.Format4:
                return "dd-MMM-yyyy";

            case DateFormat.Format5:
                return "dd MMMM yyyy";

            // In .NET format strings '/' stands for the culture's date separator, not a literal
            // slash. Under other cultures these patterns may show dots or dashes instead.
            case DateFormat.Format6:
                return "M/d/yy";

            case DateFormat.Format7:
                return "M/d/yyyy";

            case DateFormat.Format8:
                return "MM/dd/yy";

            case DateFormat.Format9:
                return "MM/dd/yyyy";

            case DateFormat.Format10:
                return "MMM d, yyyy";

            case DateFormat.Format11:
                return "MMM dd, yyyy";

            case DateFormat.Format12:
                return "MMMM d, yyyy";

            case DateFormat.Format13:
                return "yy/MM/dd";

            case DateFormat.Format14:
                return "yyyy-MM-dd";

            case DateFormat.Format15:
                return "yyyy-MMM-dd";

            case DateFormat.Format16:
                return "yyyy-MMMM-dd";

            case DateFormat.Format17:
                return "yyyy.MM.dd";

            case DateFormat.Format18:
                return "yyyy.MMM.dd";

            case DateFormat.Format19:
                return "yyyy.MMMM.dd";

            case DateFormat.Format20:
                return "d/M/yy";

            case DateFormat.Format21:
                return "dd/MM/yy";

            case DateFormat.Format22:
                return "d-MMM-yyyy";

            // Format23 to Format28 return the same strings as Format14 to Format19, so each of
            // those pairs formats dates identically.
            case DateFormat.Format23:
                return "yyyy-MM-dd";

            case DateFormat.Format24:
                return "yyyy-MMM-dd";

            case DateFormat.Format25:
                return "yyyy-MMMM-dd";

            case DateFormat.Format26:
                return "yyyy.MM.dd";

            case DateFormat.Format27:
                return "yyyy.MMM.dd";

            case DateFormat.Format28:
                return "yyyy.MMMM.dd";

            default:
                return "M/d/yy";
        }
    }
}
