/*
 * Full read model for one project. It extends ProjectDto with managers, groups, notes, dates,
 * program, last update, credibility, priority endpoint and references, task and endpoint counts,
 * custom fields, scheduling settings, description, attachments and calendar. The two dates here
 * are marked UserDateTimeZone, while the input payloads mark Start with ProjectDateTime.
 */
using System;
using System.Collections.Generic;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Attachments;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDetailsDto : ProjectDto
	{
		/// <summary>
		/// Managers and groups come back as full objects here, while the patch and post payloads
		/// send them as ProjectManagerIds and ProjectGroupIds integer lists.
		/// </summary>
		public List<UserDto> ProjectManagers { get; set; }

		public List<GroupDto> ProjectGroups { get; set; }

		public string Notes { get; set; }

		public StartFinishDto StartFinish { get; set; }

		[UserDateTimeZone]
		public DateTime? AddDate { get; set; }

		[UserDateTimeZone]
		public DateTime? CheckInDate { get; set; }

		public UserNameInfoDto CheckInByUser { get; set; }

		/// <summary>
		/// Typed as ProjectDto rather than ProjectDetailsDto, so the program appears in the shorter
		/// form and the nesting stops at one level; the patch payload sets it through a
		/// ProgramUpdate instead.
		/// </summary>
		public ProjectDto Program { get; set; }

		public ProjectUpdateInfoDto LastUpdateInfo { get; set; }

		public ProjectCredibilityProfileDto CredibilityProfile { get; set; }

		public EndpointInfoDto PriorityEndpoint { get; set; }

		public ProjectReferencesDto ProjectReferences { get; set; }

		/// <summary>
		/// The endpoint and task counts are int?, so a null value stays distinct from a real count
		/// of zero.
		/// </summary>
		public int? BufferedEndpointsCount { get; set; }

		public int? UnbufferedEndpointsCount { get; set; }

		public int? TotalTaskCount { get; set; }

		public int? EligibleTaskCount { get; set; }

		public int? PendingDurationChangeTaskCount { get; set; }

		public int? NeedingUpdateTaskCount { get; set; }

		public int? CriticalTaskCount { get; set; }

		public int? RecentUpdateTaskCount { get; set; }

		public int? BacklogTaskCount { get; set; }

		public List<CustomFieldValueDto> CustomFieldValues { get; set; }

		public List<int> SelectedCustomFieldIds { get; set; }

		public int? CredibilityScore { get; set; }

		public bool? IsCredibilityScoreBelowThreshold { get; set; }

		public int? SummaryTaskCount { get; set; }

		public ScheduleUpdatePolicyDto ScheduleUpdatePolicy { get; set; }

		public StatusPointDto LatestStatusPoint { get; set; }

		public SchedulingOptionsDto SchedulingOptions { get; set; }

		public bool? IsSubscribedToNotifications { get; set; }

		/// <summary>
		/// The read form of the description; writes go through RichTextContainerUpdateDto in the
		/// patch and post payloads.
		/// </summary>
		public RichTextContainerDto Description { get; set; }

		/// <summary>
		/// Returned as AttachmentInfoDto objects, whereas the input payloads send AttachmentIds as
		/// Guids.
		/// </summary>
		public List<AttachmentInfoDto> Attachments { get; set; }

		/// <summary>
		/// Returned as a CalendarInfoDto, whereas a patch selects a calendar by CalendarId.
		/// </summary>
		public CalendarInfoDto Calendar { get; set; }
	}
}
