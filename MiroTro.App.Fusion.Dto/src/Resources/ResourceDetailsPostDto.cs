/*
 * Create payload for a resource. It has the same members as the patch payload, plus ProjectId, and
 * Name is [Required].
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.Data.Model.Common.Resources;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceDetailsPostDto
	{
		/// <summary>
		/// [Required] rejects null, empty and whitespace-only names, which the pattern and
		/// StringLength accept on their own.
		/// </summary>
		[Required]
		[RegularExpression( @"^[^,;\[\]]+$", ErrorMessage = "Resource name cannot be empty or contain only whitespaces" )]
		[TrimString]
		[StringLength( ResourceConstants.MaxNameLength, MinimumLength = ResourceConstants.MinNameLength )]
		public string Name { get; set; }

		/// <summary>
		/// A plain int with no attribute, so an omitted value leaves the default 0.
		/// </summary>
		public int ProjectId { get; set; }

		public OptionalIdUpdateDto ParentResourceId { get; set; }

		public List<ResourceAvailabilityDto> Availabilities { get; set; }

		public List<int> ResourceGroupIds { get; set; }

		public List<int> ResourceManagerIds { get; set; }

		public List<CustomFieldValueDto> CustomFieldValues { get; set; }
	}
}
