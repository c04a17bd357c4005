/*
 * Snapshot of buffer and chain progress at a status date, with optional landing zone and finish
 * dates plus a variability profile of time points. StatusPointExtensions orders these points by
 * BufferHistoryId and groups them by the calendar day of StatusDate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MiroTro.Entities;

public class StatusPoint
{
    public int BufferRemaining { get; set; }

    public int BufferUsed { get; set; }

    public int ChainComplete { get; set; }

    public int ChainRemaining { get; set; }

    public DateTime StatusDate { get; set; }

    public ProjectUpdateHistoryComment Comment { get; set; }

    public int BufferHistoryId { get; set; }

    public DateTime? LandingZoneStartDate { get; set; }

    public DateTime? LandingZoneFinishDate { get; set; }

    public List<TimePoint> VariabilityProfileTimePoints { get; set; }
    public DateTime? ProjectedFinish { get; set; }
    public DateTime? BufferFinish { get; set; }

    public int? ChainRemainingDuration { get; set; }
}

/// <summary>
/// With DataContract, only the members marked DataMember are serialized, here under the names X and
/// Y.
/// </summary>
[DataContract]
public class TimePoint : IFusionJsonModel
{
    [DataMember(Name = "X")]
    public DateTime X { get; set; }

    [DataMember(Name = "Y")]
    public int Y { get; set; }
}
