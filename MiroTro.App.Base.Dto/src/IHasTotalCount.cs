/*
 * Contract for results that report a total item count.
 */
namespace MiroTro.App.Base.Dto
{
    public interface IHasTotalCount
    {
        int TotalCount { get; set; }
    }
}
