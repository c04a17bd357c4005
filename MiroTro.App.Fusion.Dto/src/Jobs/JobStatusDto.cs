/*
 * Reports a job's progress: its token, type and status, and when it was submitted, started and
 * completed. It also gives how many items the job covers, its primary item and a result summary.
 * The start and completion times are nullable.
 */
using System;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Jobs;
using MiroTro.Exceptions;

namespace MiroTro.App.Fusion.Dto.Jobs
{
    public class JobStatusDto
    {
        public Guid JobToken { get; set; }
        public JobType JobType { get; set; }
        public JobProgressStatus JobStatus { get; set; }
        [UserDateTimeZone]
        public DateTime SubmittedTime { get; set; }
        [UserDateTimeZone]
        public DateTime? StartedTime { get; set; }
        [UserDateTimeZone]
        public DateTime? CompletedTime { get; set; }
        public int ItemsCount { get; set; }
        public JobItemInfoDto PrimaryItem { get; set; }
        public JobResultInfoDto JobResultInfo { get; set; }
    }
}
