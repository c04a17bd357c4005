/*
 * Two required lists of ProjectReferenceDto: References and ReferencedBy.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectReferencesDto
	{
		[Required]
		public List<ProjectReferenceDto> References { get; set; }

		[Required]
		public List<ProjectReferenceDto> ReferencedBy { get; set; }
	}
}
