/*
 * Carries an optional credibility profile id and an optional use-default flag; either may be null.
 */
namespace MiroTro.App.Fusion.Dto.Projects
{
	public class CredibilityProfileUpdateDto
	{
		public int? CredibilityProfileId { get; set; }

		public bool? UseDefaultCredibilityProfile { get; set; }
	}
}
