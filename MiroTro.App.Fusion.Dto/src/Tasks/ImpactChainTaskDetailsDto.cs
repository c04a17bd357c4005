/*
 * Task details extended with a nullable DurationUntilImpact value.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ImpactChainTaskDetailsDto : TaskDetailsDto
    {
        public int? DurationUntilImpact { get; set; }
    }
}
