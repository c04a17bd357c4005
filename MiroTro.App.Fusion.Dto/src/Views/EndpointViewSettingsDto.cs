/*
 * Settings of an endpoint table view: the same sort, data field, project field and filter types as
 * EndpointSearchOptionsDto, plus required columns, fever chart settings and trend indicator
 * settings, on top of the shared table settings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Attributes;
using MiroTro.App.Fusion.Dto.Buffers;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class EndpointViewSettingsDto : TableViewSettingsDto
    {
        [MaxSortLength]
        public List<EndpointViewSort> Sorts { get; set; }
        public List<EndpointDetailsField> DataFields { get; set; }
        public List<ProjectDetailsField> ProjectDataFields { get; set; }
        public EndpointFiltersDto Filters { get; set; }

        [Required]
        public List<EndpointTableColumnDto> Columns { get; set; }

        public FeverChartSettingsDto FeverChartSettings { get; set; }
        public TrendIndicatorSettingsDto TrendIndicatorSettings { get; set; }
    }
}
