/*
 * Byte warning codes; 0x03 equals 0x01 | 0x02, so the values cannot be combined as flags and still
 * be told apart.
 */
namespace MiroTro.Entities
{
    public enum AssignmentPriorityWarningType : byte
    {
        None = 0x00,
        ProjectedEligibleDate = 0x01,
        ParentTaskPriorityOverride = 0x02,
        SequentialChecklistConflict = 0x03,
        SchedulerOptimization = 0x04,
    }
}
