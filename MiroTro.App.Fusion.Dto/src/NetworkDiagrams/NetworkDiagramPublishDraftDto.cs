using System;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Body of a request to publish the current draft.
    /// </summary>
    public class NetworkDiagramPublishDraftDto
    {
        /// <summary>
        /// Parameter to indicate an externally triggered job (not part of the WebAPI).
        /// </summary>
        public Guid? JobId { get; set; }
    }
}
