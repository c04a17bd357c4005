using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Version ids for replacing one draft with another.
    /// </summary>
    public class UpdateDraftNetworkDiagramVersionDto : NetworkDiagramVersionDto
    {
        /// <summary>
        /// Made Required here although it is optional in the base class.
        /// </summary>
        [Required]
        public override Guid? DraftVersionIdentifier { get; set; }

        /// <summary>
        /// Identifier of the draft that needs to be updated.
        /// </summary>
        public Guid PreviousDraftVersionIdentifier { get; set; }
    }
}
