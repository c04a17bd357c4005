/*
 * Schedule update policy made of weekdays and a time of day.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ScheduleUpdatePolicyDto
	{
		/// <summary>
		/// MaxLength counts list entries, duplicates included, against
		/// ProjectConstants.MaxDayOfWeekCount.
		/// </summary>
		[MaxLength( ProjectConstants.MaxDayOfWeekCount )]
		public List<DayOfWeek> DaysOfWeek { get; set; }

		/// <summary>
		/// A plain string with no format check in this type.
		/// </summary>
		public string TimeOfDay { get; set; }
	}
}
