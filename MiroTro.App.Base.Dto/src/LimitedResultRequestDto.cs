/*
 * Result-count limit that must lie between 1 and the page maximum, and defaults to the shared
 * default count.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

public class LimitedResultRequestDto : ILimitedResultRequest
{
    [Range(1, MiroTroConsts.PageMaxResultCount)]
    public virtual int MaxResultCount { get; set; } = MiroTroConsts.DefaultMaxResultCount;
}
