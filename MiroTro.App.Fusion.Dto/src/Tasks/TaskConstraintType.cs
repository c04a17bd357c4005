/*
 * Task date constraints: NoConstraint is 0, 1 is unused, the rest run 2 to 7.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public enum TaskConstraintType
    {
        NoConstraint,
        MustStartOn = 2,
        MustFinishOn,
        StartNoEarlierThan,
        StartNoLaterThan,
        FinishNoEarlierThan,
        FinishNoLaterThan
    }
}
