/*
 * Outcome of a client license check; implicit values run from 0 to 2, with NotLicensed first.
 */
namespace MiroTro.Data.Model.Common.Licensing
{
    public enum ClientLicenseResultType
    {
        NotLicensed,
        Licensed,
        LicensedOtherComputer
    }
}
