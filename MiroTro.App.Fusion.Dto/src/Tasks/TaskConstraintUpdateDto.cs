/*
 * Constraint type with an optional constraint date, used as TaskDetailsPatchDto.Eligibility.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskConstraintUpdateDto
    {
        public TaskConstraintType ConstraintType { get; set; }
        [ProjectDateTime]
        public System.DateTime? ConstraintDate { get; set; }
    }
}
