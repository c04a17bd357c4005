/*
 * Update date plus a required list of project update warnings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectUpdateWarningsDto
	{
		[UserDateTimeZone]
		public DateTime UpdateDate { get; set; }

		[Required]
		public List<ProjectUpdateWarningDto> Warnings { get; set; }
	}
}
