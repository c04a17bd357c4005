/*
 * Summary of a project's last update: status date, update date, warning flag, credibility score
 * with threshold flag, and comment. Both dates are non-nullable but carry different date
 * attributes.
 */
using System;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectUpdateInfoDto
	{
		[ProjectDateTime]
		public DateTime StatusDate { get; set; }

		[UserDateTimeZone]
		public DateTime UpdateDate { get; set; }

		public bool HasUpdateWarning { get; set; }

		public int? CredibilityScore { get; set; }

		public bool? IsCredibilityScoreBelowThreshold { get; set; }

		public string UpdateComment { get; set; }
	}
}
