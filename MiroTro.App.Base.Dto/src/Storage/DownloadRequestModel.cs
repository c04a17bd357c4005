/*
 * Download request identified by a token GUID.
 */
using System;

namespace MiroTro.App.Base.Dto.Storage;

public class DownloadRequestModel
{
    public Guid Token { get; set; }
}
