/*
 * Ordering entry whose Id selects a user load view filter type.
 */
namespace MiroTro.App.Fusion.Dto.MyTeam
{
    public class UserLoadFilterOrderItemDto : FilterOrderItemDto
    {
        public UserLoadViewFilterType Id { get; set; }
    }
}
