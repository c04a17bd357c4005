/*
 * Outcome of one item in a bulk update: its Id, a success flag, and an error code and message.
 */
using MiroTro.App.Base.Dto;
using MiroTro.Exceptions;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class BulkUpdateResultItemDto : EntityDto
    {
        public bool IsSuccess { get; set; }
        public FusionExceptionType ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
