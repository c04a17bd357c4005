/*
 * Pairs a project with the ProjectUpdateScheduleErrorType reported for its schedule update.
 */
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectUpdateScheduleStatusDto
	{
		public ProjectDto Project { get; set; }

		public ProjectUpdateScheduleErrorType UpdateSchedulerError { get; set; }
	}
}
