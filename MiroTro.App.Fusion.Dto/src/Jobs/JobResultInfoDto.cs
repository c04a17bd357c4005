/*
 * Summarizes a job's outcome as success and failure counts, plus an optional primary error code
 * and message.
 */
using MiroTro.Exceptions;

namespace MiroTro.App.Fusion.Dto.Jobs
{
    public class JobResultInfoDto
    {
        public int SuccessCount { get; set; }  
        public int FailCount { get; set; }
        
        public FusionExceptionType? PrimaryErrorCode { get; set; }
        
        public string PrimaryErrorMessage { get; set; }
    }
}
