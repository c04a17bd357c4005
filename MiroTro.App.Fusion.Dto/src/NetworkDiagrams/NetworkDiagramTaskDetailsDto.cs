/*
 * Task details extended with the required list of the task's predecessor links within the diagram.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Tasks;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    public class NetworkDiagramTaskDetailsDto : TaskDetailsDto
    {
        [Required]
        public List<NetworkDiagramTaskLinkDto> DiagramPredecessors { get; set; }
    }
}
