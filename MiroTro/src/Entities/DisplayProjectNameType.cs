/*
 * Byte choice of how a project name is shown: full name at 0, abbreviation at 1.
 */
namespace MiroTro.Entities
{
    public enum DisplayProjectNameType : byte
    {
        FullName = 0,
        Abbreviation = 1,
    }
}
