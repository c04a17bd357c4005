using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Api.Attachments;
using MiroTro.App.Fusion.Dto.Attachments;

namespace MiroTro.Api.Fusion.ServiceProxy.Users
{
    /// <summary>
    /// This proxy sends plain Send calls, and a multipart request for file uploads.
    /// </summary>
    public class AttachmentAppServiceProxy : IAttachmentAppService
    {
        public static string Root { get; } = "api/v1/attachments";
        
        private readonly IWebApiClient _client;

        public AttachmentAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        public Task<AttachmentInfoDto> GetAttachmentInfo(Guid attachmentId)
        {
            // The Guid is written into the path in its default string form.
            return _client.Send<AttachmentInfoDto>(HttpMethodType.Get, $"{Root}/{attachmentId}");
        }

        public Task<AttachmentInfoDto> CreateAttachment(string fileName, Stream stream)
        {
            // The callback sets the content itself, since a file has to go as multipart form data
            // instead of a serialized body.
            var position = stream.CanSeek ? stream.Position : 0;
            return _client.Send<AttachmentInfoDto>(HttpMethodType.Post, Root, request =>
            {
                // The part is named "file" with the given file name; the stream is read when the
                // request is sent, so it must stay open until the task ends. A resent request
                // reads it again from where it started.
                if (stream.CanSeek) stream.Position = position;
                request.Content = new MultipartFormDataContent
                {
                    {new StreamContent(stream), "file", fileName}
                };
            });
        }
    }
}
