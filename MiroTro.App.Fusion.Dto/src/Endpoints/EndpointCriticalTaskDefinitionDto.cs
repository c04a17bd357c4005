/*
 * Carries an endpoint's critical task type and sensitivity; both are nullable, so either may be
 * left unset in a request.
 */
using MiroTro.Data.Model.Common.Projects;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointCriticalTaskDefinitionDto
    {
        [SwaggerReadOnly]
        public bool? IsCriticalTaskDefinitionPerEndpoint { get; set; }
        public CriticalTaskType? CriticalTaskType { get; set; }
        public CriticalTaskSensitivity? CriticalTaskSensitivity { get; set; }
    }
}
