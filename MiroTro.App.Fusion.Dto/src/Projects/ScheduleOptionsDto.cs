/*
 * Schedule options: an optional status date, comments limited to
 * ProjectConstants.MaxTextFieldLength and an optional delete-history flag. Unlike
 * ProjectUpdateScheduleOptionsDto, Comments has no TrimString mark.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ScheduleOptionsDto
	{
		[ProjectDateTime]
		public DateTime? StatusDate { get; set; }

		[StringLength( ProjectConstants.MaxTextFieldLength )]
		public string Comments { get; set; }

		public bool? DeleteProjectHistory { get; set; }
	}
}
