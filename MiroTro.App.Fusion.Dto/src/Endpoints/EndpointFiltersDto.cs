/*
 * Project filters extended for endpoints: the display order of filters, selected endpoints, buffer
 * statuses, and three nullable flags about priority and program endpoints.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointFiltersDto : ProjectFiltersDto
    {
        public List<EndpointFilterOrderItemDto> DisplayOrder { get; set; }
        public List<FilterItem> Endpoints { get; set; }
        public List<BufferStatus> BufferStatuses { get; set; }
        public bool? IsPriorityEndpoint { get; set; }
        public bool? IncludeProgramEndpoints { get; set; }
        public bool? HasPriority { get; set; }
    }
}
