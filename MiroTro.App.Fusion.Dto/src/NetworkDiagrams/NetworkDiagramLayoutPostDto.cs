/*
 * Request carrying a list of diagram node ids.
 */
using System;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramLayoutPostDto
    {
        public List<Guid> NodeIds { get; set; }
    }
}
