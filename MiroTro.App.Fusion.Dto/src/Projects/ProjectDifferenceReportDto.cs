/*
 * Report of project differences since an earlier update, holding both update dates, an optional
 * date before which data is not available, and the list of differences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDifferenceReportDto
	{
		[UserDateTimeZone]
		public DateTime UpdateDate { get; set; }

		[UserDateTimeZone]
		public DateTime SinceUpdateDate { get; set; }

		/// <summary>
		/// [Required] on an int is met by any value, 0 included, because an int cannot be null.
		/// </summary>
		[Required]
		public int SinceUpdateId { get; set; }

		[UserDateTimeZone]
		public DateTime? DataNotAvailablePriorToDate { get; set; }

		[Required]
		public List<ProjectDifferenceReportItemDto> Differences { get; set; }
	}
}
