/*
 * Carries an optional credibility profile id for a default-profile update.
 */
namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class DefaultCredibilityProfileUpdate
    {
        public int? CredibilityProfileId { get; set; }
    }
}
