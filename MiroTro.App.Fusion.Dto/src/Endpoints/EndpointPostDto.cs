/*
 * Endpoint create request: a project id and a required name.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Tasks;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointPostDto
    {
        public int ProjectId { get; set; }

        /// <summary>
        /// The pattern must match the whole value and needs one non-whitespace character, so "  a "
        /// passes and "   " fails.
        /// </summary>
        [Required]
        [StringLength(TaskConstants.MaxNameLength, MinimumLength = TaskConstants.MinNameLength)]
        [RegularExpression("[\\s\\S]*\\S[\\s\\S]*", ErrorMessage = "Task name cannot be empty or contain only whitespaces")]
        public string Name { get; set; }
    }
}
