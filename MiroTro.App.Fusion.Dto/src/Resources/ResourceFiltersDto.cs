/*
 * Filter set for a resource search, extending ResourceFiltersBaseDto. It holds display order,
 * search text, and FilterItem lists for organizations, resource groups, managers, projects and
 * project groups. It also holds resource names as plain strings, custom field filters, assignment
 * filter types, an expanded-times flag and a single GroupByResourceNamesProjectTemplate item.
 * Every member is nullable or a reference type.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.Tasks;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceFiltersDto : ResourceFiltersBaseDto
	{
		public List<ResourceFilterOrderItemDto> DisplayOrder { get; set; }

		public string SearchText { get; set; }

		public List<FilterItem> Organizations { get; set; }

		public List<FilterItem> ResourceGroups { get; set; }

		public List<FilterItem> ResourceManagers { get; set; }

		public List<FilterItem> Projects { get; set; }

		public List<FilterItem> ProjectGroups { get; set; }

		public List<string> ResourceNames { get; set; }

		public CustomFieldFiltersDto CustomFieldFilters { get; set; }

		public List<ResourceAssignedFilterType> ResourceAssigned { get; set; }

		public bool? UseExpandedTimes { get; set; }

		public FilterItem GroupByResourceNamesProjectTemplate { get; set; }
	}
}
