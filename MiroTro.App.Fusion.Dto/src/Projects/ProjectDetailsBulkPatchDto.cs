/*
 * Bulk form of the project patch, in which the group and manager ids arrive as BulkUpdateListDto
 * values rather than plain id lists.
 */
using MiroTro.App.Fusion.Dto.BulkResults;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDetailsBulkPatchDto : ProjectDetailsBasePatchDto
	{
		public BulkUpdateListDto ProjectGroupIds { get; set; }

		public BulkUpdateListDto ProjectManagerIds { get; set; }
	}
}
