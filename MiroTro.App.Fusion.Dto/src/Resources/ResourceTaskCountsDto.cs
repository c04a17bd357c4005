/*
 * Task counts for a resource: total, pending and critical, plus CriticalTaskPercent as a whole
 * number.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceTaskCountsDto
	{
		public int TaskCount { get; set; }

		public int PendingTaskCount { get; set; }

		public int CriticalTaskCount { get; set; }

		public int CriticalTaskPercent { get; set; }
	}
}
