/*
 * Returns only the token that identifies a submitted job.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Jobs
{
    public class JobTokenResultDto 
    {
        
        public Guid JobToken { get; set; }
    }
}
