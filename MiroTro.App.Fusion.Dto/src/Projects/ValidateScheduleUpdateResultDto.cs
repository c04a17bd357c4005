/*
 * Result of validating schedule updates: one status per project, the independent references, and
 * an overall IsValid flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ValidateScheduleUpdateResultDto
	{
		[Required]
		public List<ProjectUpdateScheduleStatusDto> UpdateStatuses { get; set; }

		[Required]
		public List<ProjectDto> IndependentReferences { get; set; }

		public bool IsValid { get; set; }
	}
}
