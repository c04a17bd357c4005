/*
 * Date display options; none has an explicit value, so they count from 0 (Format0) to 28
 * (Format28) in order, and inserting or reordering members changes the numbers that are stored or
 * sent.
 */
namespace MiroTro.Entities
{
    /// <summary>
    /// The date display options; DateFormatExtensions.ToStringFormat gives each one its pattern.
    /// </summary>
    public enum DateFormat
    {
        Format0,
        Format1,
        Format2,
        Format3,
        Format4,
        Format5,
        Format6,
        Format7,
        Format8,
        Format9,
        Format10,
        Format11,
        Format12,
        Format13,
        Format14,
        Format15,
        Format16,
        Format17,
        Format18,
        Format19,
        Format20,
        Format21,
        Format22,
        Format23,
        Format24,
        Format25,
        Format26,
        Format27,
        Format28
    }
}
