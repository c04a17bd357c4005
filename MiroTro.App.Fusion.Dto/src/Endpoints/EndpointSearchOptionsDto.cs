/*
 * Endpoint search request: sorts checked by MaxSortLength, requested endpoint and project fields,
 * endpoint filters and trend indicator settings, on top of the common search options.
 */
using System.Collections.Generic;
using MiroTro.App.Fusion.Attributes;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointSearchOptionsDto : SearchOptionsDto
    {
        [MaxSortLength]
        public List<EndpointViewSort> Sorts { get; set; }
        public List<EndpointDetailsField> DataFields { get; set; }
        public List<ProjectDetailsField> ProjectDataFields { get; set; }
        public EndpointFiltersDto Filters { get; set; }
        public TrendIndicatorSettingsDto TrendIndicatorSettings { get; set; }
    }
}
