/*
 * Filters items by whether they are critical or urgent, each flag paired with a horizon
 * comparison.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Filters
{
    public class CriticalityFilterDto
    {
        [Required]
        public bool IsCritical { get; set; }
        public HorizonValueFilter CriticalIn { get; set; }

        [Required]
        public bool IsUrgent { get; set; }
        public HorizonValueFilter UrgentIn { get; set; }
    }
}
