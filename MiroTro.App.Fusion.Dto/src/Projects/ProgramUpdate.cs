/*
 * Wraps a nullable project id, so an absent wrapper and a wrapper holding null are two distinct
 * states.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProgramUpdate
	{
		public int? ProjectId { get; set; }
	}
}
