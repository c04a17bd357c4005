/*
 * One project reference: a required project, an independence flag and an optional program.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectReferenceDto
	{
		[Required]
		public ProjectDto Project { get; set; }

		public bool IsIndependent { get; set; }

		public ProjectDto Program { get; set; }
	}
}
