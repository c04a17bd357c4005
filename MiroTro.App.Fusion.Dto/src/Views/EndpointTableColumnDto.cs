/*
 * Table column whose Id is an endpoint view column type.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public class EndpointTableColumnDto : TableColumnDto
    {
        public EndpointViewColumnType Id { get; set; }
    }
}
