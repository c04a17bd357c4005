/*
 * Kinds of value a task history change holds, from None (0) through CustomFieldDuration (16), in
 * declaration order.
 */
namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public enum TaskHistoryFieldType
    {
        None = 0,
        String,
        Int,
        Decimal,
        DateTime,
        Boolean,
        User,
        TaskState,
        ItemState,
        Constraint,
        Duration,
        BlockedReason,
        ResourceAssignments,
        TaskLinks,
        TaskGroups,
        Users,
        CustomFieldDuration
    }
}
