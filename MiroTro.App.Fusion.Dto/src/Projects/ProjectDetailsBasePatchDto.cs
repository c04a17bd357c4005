/*
 * Holds the project settings shared by the single-project and bulk patch payloads that derive from
 * it. Every member is nullable or a reference type, so a sender can leave any of them out, and no
 * member here carries a validation attribute.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.CustomFields;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDetailsBasePatchDto
	{
		public int? LabelArgbColor { get; set; }

		public bool? IsTaskNotesEditingAllowed { get; set; }

		public CredibilityProfileUpdateDto CredibilityProfile { get; set; }

		public List<CustomFieldValueDto> CustomFieldValues { get; set; }

		public ScheduleUpdatePolicyDto ScheduleUpdatePolicy { get; set; }

		public SchedulingOptionsDto SchedulingOptions { get; set; }

		public DurationOptionsDto DurationOptions { get; set; }
	}
}
