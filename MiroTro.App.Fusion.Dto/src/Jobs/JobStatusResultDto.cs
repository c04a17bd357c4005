/*
 * Extends job status with the detailed bulk result and the required full list of items the job
 * covered.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.BulkResults;

namespace MiroTro.App.Fusion.Dto.Jobs
{
    public class JobStatusResultDto : JobStatusDto
    {
        public BulkUpdateResultDto JobResult { get; set; }
        
        [Required]
        public List<JobItemInfoDto> Items { get; set; }
    }
}
