/*
 * Count is always set; Limit is nullable and may be absent.
 */
namespace MiroTro.App.Fusion.Dto.Setup
{
    public class LicenseLimitDto
    {
        public int? Limit { get; set; }
        public int Count { get; set; }
    }
}
