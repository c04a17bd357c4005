/*
 * Adds active and deactivated project counts and a CanDelete flag to the organization payload.
 */
namespace MiroTro.App.Fusion.Dto.Organizations
{
	public class OrganizationDetailsDto : OrganizationDto
	{
		public int ActiveProjectCount { get; set; }

		public int DeactivatedProjectCount { get; set; }

		public bool CanDelete { get; set; }
	}
}
