/*
 * Contract for requests that cap how many results come back.
 */
namespace MiroTro.App.Base.Dto
{
    public interface ILimitedResultRequest
    {
        int MaxResultCount { get; set; }
    }
}
