/*
 * One resource name and unit count within a bulk resource update.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.Resources;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class BulkTaskResourceAssignmentUpdateDto
    {
        /// <summary>
        /// The pattern accepts one or more characters other than comma, semicolon and square
        /// brackets: "Crew A" passes, but "A,B" fails.
        /// </summary>
        [Required]
        [RegularExpression("^[^,;\\[\\]]+$", ErrorMessage = "Resource name cannot be empty or contain only whitespaces")]
        [StringLength(ResourceConstants.MaxNameLength, MinimumLength = ResourceConstants.MinNameLength)]
        public string ResourceName { get; set; }

        /// <summary>
        /// Units must lie between 0.01 and 10,000,000 inclusive, so zero is rejected.
        /// </summary>
        [Range(0.01, 1e7)]
        [Required]
        public double AssignedUnits { get; set; }
    }
}
