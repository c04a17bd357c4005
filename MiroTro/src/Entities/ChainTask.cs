/*
 * Plain data holder pairing a task id with a duration and dependency resource ids.
 */
using System.Collections.Generic;

namespace MiroTro.Entities;

public class ChainTask
{
    public int TaskId { get; set; }

    public int DurationUntilImpact { get; set; }

    public IEnumerable<int> DependencyResourceIds { get; set; }
}
