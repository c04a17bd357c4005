/*
 * Refresh periods with implicit values, from Manual at 0 through Quarterly at 4.
 */
namespace MiroTro.Entities
{
    public enum RefreshPolicyPeriod
    {
        Manual,
        Daily,
        Weekly,
        Monthly,
        Quarterly,
    }
}
