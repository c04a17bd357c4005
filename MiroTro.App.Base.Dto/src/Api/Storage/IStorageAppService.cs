/*
 * Declares file uploads, general or as the user's profile image, and downloads by token into a
 * stream the caller supplies.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MiroTro.App.Base.Dto.Storage;

namespace MiroTro.App.Base.Api.Storage
{
    public interface IStorageAppService : IApplicationService
    {
        Task<UploadResponseModel> Upload(string fileName, Stream sourceStream);

        Task<UploadResponseModel> UploadUserProfileImage(string fileName, Stream sourceStream);

        Task Download(Guid token, Stream destinationStream);
    }
}
