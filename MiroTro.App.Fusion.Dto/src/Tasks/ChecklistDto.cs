/*
 * A checklist as returned: its required parent task, a sequential flag and the required list of
 * checklist task details.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ChecklistDto
    {
        [Required]
        public TaskInfoDto ParentTask { get; set; }
        public bool IsChecklistSequential { get; set; }
        [Required]
        public List<TaskDetailsDto> Tasks { get; set; }
    }
}
