/*
 * Pipeline project counts as values; Unlimited uses -1 rather than a count.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum PipelineProjects
    {
        Unlimited = -1,
        Projects1Pps = 1,
        Projects12 = 12,
        Projects25 = 25,
        Projects50 = 50
    }
}
