/*
 * Input counterpart of ChecklistDto: flags for sequencing and duration auto-calculation plus the
 * required list of task patches.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ChecklistUpdateDto
    {
        public bool IsChecklistSequential { get; set; }
        public bool IsDurationAutoCalculatedFromChecklist { get; set; }
        [Required]
        public List<ChecklistTaskPatchDto> Tasks { get; set; }
    }
}
