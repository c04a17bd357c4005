/*
 * Load summary for one resource. It holds a scheduler warning type and decimal averages of
 * assigned, critical and available units, with matching average load percents as ints. It also
 * carries the peak units required, peak load percents over 1, 4, 8 and 12 weeks, and the projects
 * involved as KeyEntityDto items.
 */
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceLoadDto
	{
		public ResourceSchedulerWarningType ResourceSchedulerWarning { get; set; }

		public decimal AverageUnitsAssigned { get; set; }

		public decimal AverageCriticalUnitsAssigned { get; set; }

		public int AverageLoadPercent { get; set; }

		public int AverageCriticalLoadPercent { get; set; }

		public decimal AverageAvailableUnits { get; set; }

		public decimal PeakUnitsRequired { get; set; }

		public int PeakLoadPercent1Week { get; set; }

		public int PeakLoadPercent4Week { get; set; }

		public int PeakLoadPercent8Week { get; set; }

		public int PeakLoadPercent12Week { get; set; }

		public List<KeyEntityDto> Projects { get; set; }
	}
}
