/*
 * Options for a schedule update: an optional status date, comments marked TrimString and limited
 * to ProjectConstants.MaxTextFieldLength, and a resequence flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectUpdateScheduleOptionsDto
	{
		[ProjectDateTime]
		public DateTime? StatusDate { get; set; }

		[StringLength( ProjectConstants.MaxTextFieldLength )]
		[TrimString]
		public string Comments { get; set; }

		public bool ResequenceTasks { get; set; }
	}
}
