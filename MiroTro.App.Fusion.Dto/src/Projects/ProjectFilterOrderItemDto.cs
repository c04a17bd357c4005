/*
 * Filter display-order entry whose Id is a ProjectViewFilterType value.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectFilterOrderItemDto : FilterOrderItemDto
	{
		public ProjectViewFilterType Id { get; set; }
	}
}
