using MiroTro.App.Fusion.Dto.Tasks;
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Calendars;

namespace MiroTro.App.Fusion.Dto.Users
{
	/// <summary>
	/// User details.
	/// </summary>
	public class UserDetailsDto : UserDto
	{
		/// <summary>
		/// Get the Assignment Load Percent.
		/// </summary>
		public int? AssignmentLoadPercent { get; set; }

		/// <summary>
		/// Get the Maximium Assignment Impact(Load).
		/// </summary>
		public int? MaxAssignmentImpact  { get; set; }

		/// <summary>
		/// Get the Assigned Task Count.
		/// </summary>
		public int? AssignedTaskCount { get; set; }

		/// <summary>
		/// Get the Available Duration for the period.
		/// </summary>
		public int? AvailableDuration { get; set; }

		/// <summary>
		/// Get the Total Assigned Task Count.
		/// </summary>
		public int? TotalAssignedTaskCount { get; set; }

		/// <summary>
		/// Get the detailed info of current Task.
		/// </summary>
		public TaskDetailsDto CurrentTask { get; set; }

		/// <summary>
		/// Get the user assigned Tasks.
		/// </summary>
		public List<TaskDetailsDto> AssignedTasks { get; set; }

		/// <summary>
		/// Get the Calendar info for the user.
		/// </summary>
		public CalendarInfoDto CalendarInfo { get; set; }
	}
}
