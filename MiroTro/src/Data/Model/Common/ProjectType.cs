/*
 * Project kinds: project, program or subproject, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common
{
    public enum ProjectType
    {
        Project = 1,
        Program = 2,
        Subproject = 3
    }
}
