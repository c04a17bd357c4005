namespace MiroTro.App.Base.Dto.Storage;

public class DownloadResponseModel
{
    /// <summary>
    /// FileName is private, so serializers skip it and it never appears in the payload.
    /// </summary>
    private string FileName { get;  set; }
}
