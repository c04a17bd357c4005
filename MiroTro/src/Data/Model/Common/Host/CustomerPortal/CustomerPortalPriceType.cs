/*
 * Customer portal price items numbered 1 to 7: two online seat kinds, a desktop license, and four
 * pipeline tiers by project count.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal
{
    public enum CustomerPortalPriceType
    {
        FusionOnlineTeamLead = 1,
        FusionOnlineTeamMember = 2,
        DesktopLicense = 3,
        DesktopPipeline12Projects = 4,
        DesktopPipeline25Projects = 5,
        DesktopPipeline50Projects = 6,
        DesktopPipelineUnlimitedProjects = 7
    }
}
