/*
 * Names the source and target project ids for copying resources.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
    public class ResourceCopyOptionsDto
    {
        public int FromProjectId { get; set; }

        public int ToProjectId { get; set; }
    }
}
