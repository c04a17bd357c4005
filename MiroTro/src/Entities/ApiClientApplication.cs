/*
 * Kind of calling client application; None is 0 and is the default.
 */
namespace MiroTro.Entities
{
    public enum ApiClientApplication
    {
        None = 0,
        FrontEnd = 1,
        MsProjectPlugIn = 2
    }
}
