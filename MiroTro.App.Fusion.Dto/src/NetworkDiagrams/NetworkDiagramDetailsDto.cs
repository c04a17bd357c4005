/*
 * Full view of a network diagram: its project and version identifiers, the next task UID, and
 * total and filtered task counts. It also holds the nodes, edge style, legend and active task
 * filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Data.Model.Common.Projects.Diagrams;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramDetailsDto : NetworkDiagramDto
    {
        /// <summary>
        /// Project and Version must both be non-null to pass validation.
        /// </summary>
        [Required]
        public ProjectDto Project { get; set; }

        [Required]
        public NetworkDiagramVersionDto Version { get; set; }

        public int NextTaskUid { get; set; }
 
        public int TotalProjectTaskCount { get; set; }
        
        public int TotalFilteredTaskCount { get; set; }

        /// <summary>
        /// [Required] only rejects null here, so a diagram with no nodes must send an empty list.
        /// </summary>
        [Required]
        public List<NetworkDiagramNodeDto> Nodes { get; set; }

        public NetworkDiagramEdgeStyle EdgeStyle { get; set; }
        
        public NetworkDiagramLegend Legend { get; set; }
        
        [Required]
        public TaskFiltersDto TaskFilters { get; set; }

        /// <summary>
        /// Present only when the caller preferred id is not available anymore due to a concurrent update.
        /// </summary>
        public NetworkDiagramDraftPatchDto DiagramPatch { get; set; }
    }
}
