/*
 * Declares creating an attachment from a named stream and reading its info back.
 */
using MiroTro.App.Fusion.Dto.Attachments;
using MiroTro.App.Base.Api;
using System;
using System.IO;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Attachments
{
    /// <summary>
    /// Attachments are identified by a Guid.
    /// </summary>
    public interface IAttachmentAppService : IApplicationService
    {
        /// <summary>
        /// The content comes from a caller-supplied Stream; the result is an AttachmentInfoDto.
        /// </summary>
        Task<AttachmentInfoDto> CreateAttachment(string fileName, Stream stream);
        /// <summary>
        /// Lookup takes a Guid.
        /// </summary>
        Task<AttachmentInfoDto> GetAttachmentInfo(Guid attachmentId);
    }
}
