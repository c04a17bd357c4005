/*
 * Byte-backed tenant kinds numbered 0 to 4; Demo at 0 is the default value.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum TenantType : byte
    {
        Demo = 0,
        Trial = 1,
        Paid = 2,
        Academic = 3,
        Internal = 4,
    }
}
