/*
 * Nullable visibility and group id shared by custom view patches.
 */
namespace MiroTro.App.Fusion.Dto.Views
{
    public class CustomViewPatchBaseDto
    {
        public bool? IsVisible { get; set; }
        public int? ViewGroupId { get; set; }
    }
}
