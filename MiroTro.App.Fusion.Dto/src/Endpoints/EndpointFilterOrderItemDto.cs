/*
 * Filter order entry whose Id is an endpoint view filter type.
 */
namespace MiroTro.App.Fusion.Dto.Endpoints
{
    public class EndpointFilterOrderItemDto : FilterOrderItemDto
    {
        public EndpointViewFilterType Id { get; set; }
    }
}
