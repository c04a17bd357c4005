/*
 * Carries one nullable integer id, which may be left null.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
    public class OptionalIdUpdateDto
    {
        public int? Id { get; set; }
    }
}
