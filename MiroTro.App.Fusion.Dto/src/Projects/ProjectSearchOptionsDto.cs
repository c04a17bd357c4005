/*
 * Project search request extending SearchOptionsDto with an optional permission, sorts limited by
 * MaxSortLength, requested data fields, filters and trend indicator settings.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Attributes;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectSearchOptionsDto : SearchOptionsDto
	{
		public ProjectPermission? Permission { get; set; }

		[MaxSortLength]
		public List<ProjectViewSort> Sorts { get; set; }

		public List<ProjectDetailsField> DataFields { get; set; }

		public ProjectFiltersDto Filters { get; set; }

		public TrendIndicatorSettingsDto TrendIndicatorSettings { get; set; }
	}
}
