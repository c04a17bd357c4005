/*
 * Kinds of task numbered 0 to 4, with RegularTask as the default.
 */
namespace MiroTro.Entities
{
    public enum TaskType
    {
        RegularTask = 0,
        SummaryTask = 1,
        MilestoneTask = 2,
        SubprojectReferenceTask = 3,
        ChecklistTask = 4
    }
}
