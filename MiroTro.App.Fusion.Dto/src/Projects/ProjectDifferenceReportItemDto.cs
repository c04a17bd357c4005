/*
 * One difference entry: its ProjectDifferenceType, the names and string uids of two entities, and
 * old and new values held as ProjectDifferenceValueDto.
 */
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDifferenceReportItemDto
	{
		public ProjectDifferenceType ProjectDifferenceType { get; set; }

		public string Entity1Name { get; set; }

		public string Entity2Name { get; set; }

		public string Entity1Uid { get; set; }

		public string Entity2Uid { get; set; }

		public ProjectDifferenceValueDto OldValue { get; set; }

		public ProjectDifferenceValueDto NewValue { get; set; }
	}
}
