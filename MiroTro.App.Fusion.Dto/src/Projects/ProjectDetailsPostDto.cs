/*
 * Create payload for a project. It does not derive from ProjectDetailsBasePatchDto but repeats
 * most of its members: all but IsTaskNotesEditingAllowed and CustomFieldValues. A setting meant
 * for both create and patch therefore needs adding in both places. CopyOptions and
 * CopySystemCalendarId exist only here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDetailsPostDto
	{
		/// <summary>
		/// [Required] rejects null, empty and whitespace-only strings by default. Name and
		/// Abbreviation are therefore mandatory on create, but optional in the patch payload.
		/// </summary>
		[Required]
		[ProjectName]
		[TrimString]
		[StringLength( ProjectConstants.MaxNameLength, MinimumLength = ProjectConstants.MinNameLength )]
		public string Name { get; set; }

		[Required]
		[Abbreviation]
		[TrimString]
		[StringLength( ProjectConstants.MaxAbbrevLength, MinimumLength = ProjectConstants.MinAbbrevLength )]
		public string Abbreviation { get; set; }

		/// <summary>
		/// A plain int with no attribute, so an omitted value leaves the default 0 rather than
		/// null.
		/// </summary>
		public int OrganizationId { get; set; }

		[TrimString]
		[StringLength( ProjectConstants.MaxTextFieldLength )]
		public string Notes { get; set; }

		public List<int> ProjectGroupIds { get; set; }

		public List<int> ProjectManagerIds { get; set; }

		public int? LabelArgbColor { get; set; }

		public CredibilityProfileUpdateDto CredibilityProfile { get; set; }

		public ScheduleUpdatePolicyDto ScheduleUpdatePolicy { get; set; }

		public SchedulingOptionsDto SchedulingOptions { get; set; }

		[ProjectDateTime]
		[MsProjectDateRange]
		public DateTime? Start { get; set; }

		public DurationOptionsDto DurationOptions { get; set; }

		public RichTextContainerUpdateDto Description { get; set; }

		public List<Guid> AttachmentIds { get; set; }

		public bool? IsTemplate { get; set; }

		/// <summary>
		/// Optional; when present, it names the source project through CopyProjectId, along with
		/// the clear and reset flags for the copy.
		/// </summary>
		public CreateProjectCopyOptionsDto CopyOptions { get; set; }

		/// <summary>
		/// Nullable, unlike OrganizationId, so leaving it out is distinct from sending an id.
		/// </summary>
		public int? CopySystemCalendarId { get; set; }
	}
}
