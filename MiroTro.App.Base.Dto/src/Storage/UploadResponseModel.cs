/*
 * Upload response carrying a token GUID, the same type that a download request takes.
 */
using System;

namespace MiroTro.App.Base.Dto.Storage;

public class UploadResponseModel
{
    public Guid Token { get; set; }
}
