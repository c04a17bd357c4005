/*
 * Minimum and maximum lengths for group names and group descriptions.
 */
namespace MiroTro.Data.Model.Common.Groups;

public class GroupConstants
{
    public const int MinNameLength = 1;

    public const int MaxNameLength = 255;

    public const int MaxDescriptionLength = 1000000;
}
