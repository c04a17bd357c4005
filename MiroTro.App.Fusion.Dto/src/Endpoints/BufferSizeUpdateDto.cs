/*
 * Carries a new buffer size as a duration amount together with its unit.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class BufferSizeUpdateDto
    {
        public int Duration { get; set; }
        
        public DurationFormat DurationFormat { get; set; }
    }
}
