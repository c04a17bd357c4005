/*
 * Filter set for a project search. Each member is nullable or a reference type, so any filter can
 * be left null. FilterItem lists select organizations, groups, managers and projects, ProjectStart
 * holds a HorizonTypeContainer, and DisplayOrder lists the entries by ProjectViewFilterType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectFiltersDto
	{
		public List<ProjectFilterOrderItemDto> DisplayOrder { get; set; }

		public string SearchText { get; set; }

		public bool? HasUpdateError { get; set; }

		public bool? IsProjectCompleted { get; set; }

		public List<FilterItem> Organizations { get; set; }

		public List<FilterItem> ProjectGroups { get; set; }

		public List<FilterItem> ProjectManagers { get; set; }

		public List<FilterItem> Projects { get; set; }

		public HorizonTypeContainer ProjectStart { get; set; }

		public List<ProjectState> ProjectStates { get; set; }

		public CustomFieldFiltersDto CustomFieldFilters { get; set; }

		public bool? IsProjectTemplate { get; set; }
	}
}
