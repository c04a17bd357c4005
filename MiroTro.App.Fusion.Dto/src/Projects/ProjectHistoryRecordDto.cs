/*
 * One project history entry. It holds the update date (marked UserDateTimeZone), an optional
 * status date (marked ProjectDateTime) and the pipeline name. It also flags whether the update
 * rescheduled, resequenced or leveled pacing resources. The rest covers the comment, update type,
 * warning flag, user name, version and file-format strings, and the credibility score with its
 * threshold flag.
 */
using System;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectHistoryRecordDto : EntityDto
	{
		[UserDateTimeZone]
		public DateTime UpdateDate { get; set; }

		[ProjectDateTime]
		public DateTime? StatusDate { get; set; }

		public string PipelineName { get; set; }

		public bool IsReschedule { get; set; }

		public bool IsResequence { get; set; }

		public bool IsLevelingPacingResources { get; set; }

		public string UpdateComment { get; set; }

		public ProjectUpdateType UpdateType { get; set; }

		public bool HasUpdateWarning { get; set; }

		public string UserName { get; set; }

		/// <summary>
		/// Only AppVersion carries RequiredEmpty; MspVersion and MspFileFormat have no attribute.
		/// </summary>
		[RequiredEmpty]
		public string AppVersion { get; set; }

		public string MspVersion { get; set; }

		public string MspFileFormat { get; set; }

		public int? CredibilityScore { get; set; }

		public bool? IsCredibilityScoreBelowThreshold { get; set; }
	}
}
