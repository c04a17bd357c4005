/*
 * Filter order item whose Id is a TaskViewFilterType.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskFilterOrderItemDto : FilterOrderItemDto
    {
        public TaskViewFilterType Id { get; set; }
    }
}
