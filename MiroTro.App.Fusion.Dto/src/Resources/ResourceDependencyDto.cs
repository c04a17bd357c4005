/*
 * Points to a resource by id, with a name marked RequiredEmpty.
 */
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Fusion.Dto.Resources
{
    public class ResourceDependencyDto
    {
        public int ResourceId { get; set; }

        [RequiredEmpty]
        public string Name { get; set; }
    }
}
