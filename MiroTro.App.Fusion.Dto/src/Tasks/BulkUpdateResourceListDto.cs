/*
 * Pairs a BulkUpdateType with the required list of resource assignments used by
 * TaskDetailsBulkPatchDto.ResourceAssignments.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.BulkResults;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class BulkUpdateResourceListDto
    {
        public BulkUpdateType UpdateType { get; set; }
        [Required]
        public List<BulkTaskResourceAssignmentUpdateDto> Items { get; set; }
    }
}
