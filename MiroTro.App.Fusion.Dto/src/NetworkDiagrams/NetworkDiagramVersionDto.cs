/*
 * Holds the published and optional draft version identifiers; the draft one is virtual so the
 * update subclass can mark it [Required].
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramVersionDto
    {
        public Guid VersionIdentifier { get; set; }
        public virtual Guid? DraftVersionIdentifier { get; set; }
    }
}
