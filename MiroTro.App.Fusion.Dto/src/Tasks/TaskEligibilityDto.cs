/*
 * Eligibility state of a task: flags for eligibility, incomplete predecessors and a constraint,
 * with the constraint type and nullable dates.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskEligibilityDto
    {
        public bool IsEligible { get; set; }
        public bool HasIncompletePredecessors { get; set; }
        [ProjectDateTime]
        public System.DateTime? EligibleDate { get; set; }
        public bool HasConstraint { get; set; }
        public TaskConstraintType ConstraintType { get; set; }
        [ProjectDateTime]
        public System.DateTime? ConstraintDate { get; set; }
    }
}
