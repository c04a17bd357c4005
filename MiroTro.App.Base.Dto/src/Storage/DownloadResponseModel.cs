/*
 * Download response that names the file.
 */
namespace MiroTro.App.Base.Dto.Storage;

public class DownloadResponseModel
{
    public string FileName { get;  set; }
}
