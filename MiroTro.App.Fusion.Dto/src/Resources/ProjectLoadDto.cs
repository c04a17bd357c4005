/*
 * Pairs a project reference with two decimal load averages, overall and critical.
 */
namespace MiroTro.App.Fusion.Dto.Resources
{
    public class ProjectLoadDto
    {
        public KeyEntityDto Project { get; set; }

        public decimal AverageUnits { get; set; }

        public decimal AverageUnitsCritical { get; set; }
    }
}
