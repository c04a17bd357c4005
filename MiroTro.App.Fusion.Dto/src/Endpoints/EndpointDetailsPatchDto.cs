/*
 * Endpoint update: a nullable rebuffer flag, a critical task definition and custom field values to
 * write.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.CustomFields;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointDetailsPatchDto
    {
        public bool? RebufferOnNextScheduleUpdate { get; set; }
        public EndpointCriticalTaskDefinitionDto CriticalTaskDefinition { get; set; }
        public List<CustomFieldValueDto> CustomFieldValues { get; set; }
    }
}
