/*
 * Upload request that names the file.
 */
namespace MiroTro.App.Base.Dto.Storage;

public class UploadRequestModel
{
    public string FileName { get; set; }
}
