/*
 * Creation origins, numbered implicitly from CloudAdmin at 0 to Fusion at 3.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum CreationSource
    {
        CloudAdmin,
        CustomerPortal,
        LicensingApi,
        Fusion
    }
}
