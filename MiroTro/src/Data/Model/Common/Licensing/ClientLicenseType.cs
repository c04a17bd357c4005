/*
 * Client license kinds with implicit values 0 to 2, so NoLicense is the default.
 */
namespace MiroTro.Data.Model.Common.Licensing
{
    public enum ClientLicenseType
    {
        NoLicense,
        PPS,
        Pipeline
    }
}
