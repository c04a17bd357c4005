/*
 * Contract for requests with an optional sort expression, which may be null.
 */
namespace MiroTro.App.Base.Dto
{
    public interface ISortedResultRequest
    {
        string? Sorting { get; set; }
    }
}
