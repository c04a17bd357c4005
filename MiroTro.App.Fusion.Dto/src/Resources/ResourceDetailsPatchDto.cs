/*
 * Patch payload for a resource. Every member is nullable or a reference type, so any of them may
 * be left out.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.Data.Model.Common.Resources;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceDetailsPatchDto
	{
		/// <summary>
		/// The pattern needs at least one character and forbids commas, semicolons and square
		/// brackets, so Pump A passes and A;B fails. Like StringLength, it accepts null or an empty
		/// string.
		/// </summary>
		[RegularExpression( @"^[^,;\[\]]+$", ErrorMessage = "Resource name cannot be empty or contain only whitespaces" )]
		[TrimString]
		[StringLength( ResourceConstants.MaxNameLength, MinimumLength = ResourceConstants.MinNameLength )]
		public string Name { get; set; }

		public OptionalIdUpdateDto ParentResourceId { get; set; }

		public List<ResourceAvailabilityDto> Availabilities { get; set; }

		public List<int> ResourceGroupIds { get; set; }

		public List<int> ResourceManagerIds { get; set; }

		public List<CustomFieldValueDto> CustomFieldValues { get; set; }
	}
}
