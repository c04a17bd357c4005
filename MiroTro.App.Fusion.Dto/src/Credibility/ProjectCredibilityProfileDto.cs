/*
 * A project's credibility setting: a use-default flag and a profile summary.
 */
namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class ProjectCredibilityProfileDto
    {
        public bool UseDefaultCredibilityProfile { get; set; }
        public CredibilityProfileDto Profile { get; set; }
    }
}
