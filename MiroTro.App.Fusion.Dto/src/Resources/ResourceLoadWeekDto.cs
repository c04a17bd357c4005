/*
 * One week of resource load: its start date (marked ProjectDateTime), its first weekday, average
 * total and critical units, available units, and a per-project breakdown as ProjectLoadDto items.
 */
using System;
using System.Collections.Generic;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceLoadWeekDto
	{
		[ProjectDateTime]
		public DateTime WeekStartDate { get; set; }

		public decimal AverageUnits { get; set; }

		public decimal AverageUnitsCritical { get; set; }

		public decimal AvailableUnits { get; set; }

		public DayOfWeek FirstDayOfWeek { get; set; }

		public List<ProjectLoadDto> ResourceLoadWeeksByProject { get; set; }
	}
}
