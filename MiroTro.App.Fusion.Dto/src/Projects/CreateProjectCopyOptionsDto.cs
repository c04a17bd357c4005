/*
 * Names the project to copy from and holds flags for clearing user assignments, managers and
 * groups or resetting tasks and schedule; each flag is false unless sent.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
	public class CreateProjectCopyOptionsDto
	{
		public int CopyProjectId { get; set; }

		public bool ClearAllUserAssignments { get; set; }

		public bool ClearAllTaskAndResourceManagers { get; set; }

		public bool ClearAllTaskAndResourceGroups { get; set; }

		public bool ResetTasksAndSchedule { get; set; }
	}
}
