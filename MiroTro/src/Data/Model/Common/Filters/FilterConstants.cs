/*
 * Sentinel filter values: negative ints, which FilterExtensions.HasFilterIds skips, and a fixed
 * GUID string.
 */
namespace MiroTro.Data.Model.Common.Filters;

public class FilterConstants
{
    public const int TaskFilterAssignmentOptionMe = -1;

    public const int FilterOptionNone = -2;

    /// <summary>
    /// Shares -2 with FilterOptionNone, so HasFilterOptionNone also returns true for this value.
    /// </summary>
    public const int TaskFilterAssignmentOptionUnassigned = -2;

    public const string FilterStringOptionNone = "400ab1ad-a381-41e2-b7aa-1234f93b8245";
}
