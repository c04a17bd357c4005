/*
 * Input for assigning a resource to a task by an optional id and a validated name, with units from
 * 0.01 to 10,000,000.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Resources;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskResourceAssignmentUpdateDto
    {
        /// <summary>
        /// The pattern needs at least one character and rejects commas, semicolons and square
        /// brackets; "Crane A" passes and "A,B" fails. Length is bounded by ResourceConstants.
        /// </summary>
        [RegularExpression(@"^[^,;\[\]]+$", ErrorMessage = "Resource name cannot be empty or contain only whitespaces"), StringLength(ResourceConstants.MaxNameLength, MinimumLength = ResourceConstants.MinNameLength)]
        public string ResourceName { get; set; }

        /// <summary>
        /// Any value greater than 0. Maximum 10000000 Hr/Mn/Yr.
        /// </summary>
        [Range(0.01, 10000000), Required]
        public double AssignedUnits { get; set; }

        public int? ResourceId { get; set; }
    }
}
