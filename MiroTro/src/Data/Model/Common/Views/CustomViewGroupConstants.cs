/*
 * Sets name lengths of 1 to 100 and the name "Default" for a view group.
 */
namespace MiroTro.Data.Model.Common.Views
{
    public static class CustomViewGroupConstants
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 100;

        public const string DefaultName = "Default"; // Default View Group name
    }
}
