/*
 * One update warning for a project, with a code and a description, both marked RequiredEmpty.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectUpdateWarningDto
	{
		/// <summary>
		/// A const is copied into every assembly that reads it at compile time, so changing it
		/// means rebuilding those assemblies.
		/// </summary>
		public const string CodePrefix = "WA";

		public int ProjectId { get; set; }

		public string ProjectName { get; set; }

		[RequiredEmpty]
		public string Code { get; set; }

		[RequiredEmpty]
		public string Description { get; set; }
	}
}
