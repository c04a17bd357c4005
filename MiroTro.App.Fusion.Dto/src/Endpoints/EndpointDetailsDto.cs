/*
 * Full endpoint view: the endpoint summary plus its project details, buffer versions and one
 * detailed buffer version, variability profile points, the latest status point, custom field
 * values and the critical task definition.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointDetailsDto : EndpointInfoDto
    {
        public ProjectDetailsDto Project { get; set; }
        public List<BufferVersionDto> BufferVersions { get; set; }
        public BufferVersionDetailsDto BufferVersion { get; set; }
        public List<PointDto> BufferVariabilityProfilePoints { get; set; }
        public StatusPointDto LatestStatusPoint { get; set; }
        public List<CustomFieldValueDto> CustomFieldValues { get; set; }
        public EndpointCriticalTaskDefinitionDto CriticalTaskDefinition { get; set; }
    }
}
