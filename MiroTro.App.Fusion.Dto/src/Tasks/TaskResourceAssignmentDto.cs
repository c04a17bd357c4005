/*
 * A resource assignment on a task: resource id, a name marked RequiredEmpty, and assigned units.
 */
using MiroTro.App.Base.Dto.Attributes;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskResourceAssignmentDto
    {
        [Required]
        public int ResourceId { get; set; }

        [RequiredEmpty]
        public string ResourceName { get; set; }

        public double AssignedUnits { get; set; }
    }
}
