/*
 * Pairs a view's inherited Id with an order number.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Views
{
    public class CustomViewOrderEntryDto : EntityDto
    {
        public int OrderNumber { get; set; }
    }
}
