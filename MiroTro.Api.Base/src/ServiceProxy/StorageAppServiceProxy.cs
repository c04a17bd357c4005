/*
 * Sends file uploads and downloads through the web API client. The client's caller-name parameter
 * receives each method's own name, so Upload and UploadUserProfileImage reach different endpoints
 * with the same fileName query and raw stream body, while Download passes its token as a query
 * value and copies the response into the destination stream.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api.Storage;
using MiroTro.App.Base.Dto.Storage;

namespace MiroTro.Api.Base.ServiceProxy
{
    public class StorageAppServiceProxy : IStorageAppService
    {
        private readonly IWebApiClient _client;

        public StorageAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #region Upload

        public Task<UploadResponseModel> Upload(string fileName, Stream sourceStream)
            => _client.UploadStream<UploadResponseModel>(this, QueryBuilder.Create().Add(nameof(fileName), fileName), sourceStream);

        public Task<UploadResponseModel> UploadUserProfileImage(string fileName, Stream sourceStream)
            => _client.UploadStream<UploadResponseModel>(this, QueryBuilder.Create().Add(nameof(fileName), fileName), sourceStream);

        #endregion

        #region Download

        public Task Download(Guid token, Stream destinationStream)
            => _client.DownloadStream(this, QueryBuilder.Create().Add(nameof(token), token), destinationStream);

        #endregion
    }
}
