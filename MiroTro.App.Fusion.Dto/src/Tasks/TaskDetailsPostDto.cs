/*
 * Create form of the task patch: it overrides Name to add Required, so a missing or empty name is
 * rejected, and it adds a nullable ProjectId.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Tasks;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDetailsPostDto : TaskDetailsPatchDto
    {
        [Required]
        [RegularExpression("[\\s\\S]*\\S[\\s\\S]*", ErrorMessage = "Task name cannot be empty or contain only whitespaces")]
        [StringLength(TaskConstants.MaxNameLength, MinimumLength = TaskConstants.MinNameLength)]
        public override string Name { get; set; }
        public int? ProjectId { get; set; }
    }
}
