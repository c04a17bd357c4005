/*
 * Credibility limits: name lengths 1 to 50, range values 1 to 100, and descriptions up to one
 * million in length.
 */
namespace MiroTro.Data.Model.Common.Credibility
{
    public static class CredibilityConstants
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 50;       
        public const int RangeMinValue = 1;
        public const int RangeMaxValue = 100;
        public const int MaxDescriptionLength = 1000000;
    }
}
