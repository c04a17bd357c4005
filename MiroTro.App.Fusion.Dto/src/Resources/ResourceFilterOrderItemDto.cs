/*
 * Filter display-order entry keyed by a ResourceViewFilterType. [Required] on a non-nullable enum
 * accepts any value, including its default.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceFilterOrderItemDto : FilterOrderItemDto
	{
		[Required]
		public ResourceViewFilterType Id { get; set; }
	}
}
