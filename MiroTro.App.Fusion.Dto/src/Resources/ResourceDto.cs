/*
 * Resource payload: a name marked RequiredEmpty, its project and optional maximum units.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Dto.Resources
{
	public class ResourceDto : EntityDto
	{
		[RequiredEmpty]
		public string Name { get; set; }

		public ProjectDto Project { get; set; }

		public double? MaxUnits { get; set; }
	}
}
