/*
 * License states; NotActivated is 0 and so is the default of an unset value.
 */
namespace MiroTro.Data.Model.Common.Host.Licensing
{
    public enum LicenseStatus
    {
        NotActivated = 0,
        Activated = 1,
        Disabled = 2
    }
}
