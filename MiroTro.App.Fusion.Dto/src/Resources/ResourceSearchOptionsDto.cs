/*
 * Resource search request extending SearchOptionsDto with sorts limited by MaxSortLength,
 * requested data fields and filters.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Attributes;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceSearchOptionsDto : SearchOptionsDto
	{
		[MaxSortLength]
		public List<ResourceViewSort> Sorts { get; set; }

		public List<ResourceDetailsField> DataFields { get; set; }

		public ResourceFiltersDto Filters { get; set; }
	}
}
