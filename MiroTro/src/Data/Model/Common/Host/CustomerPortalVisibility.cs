/*
 * Customer portal display modes: readonly, editable or not visible, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public enum CustomerPortalVisibility
    {
        Readonly = 1,
        Editable = 2,
        NotVisible = 3
    }
}
