using System;
using System.Threading.Tasks;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// The outcome of a call that is not allowed to throw: IsSuccessful, or the exception it
    /// ended with.
    /// </summary>
    public class ApiCallResult
    {
        public bool IsSuccessful { get; set; }

        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Result is the call's value, or default when the call failed.
    /// </summary>
    public class ApiCallResult<T> : ApiCallResult
    {
        public T Result { get; set; }
    }

    public static class ApiCallResultExtensions
    {
        public static async Task<ApiCallResult> ToApiCallResult(this Task task)
        {
            try
            {
                await task;
                return new ApiCallResult { IsSuccessful = true };
            }
            catch (Exception e)
            {
                return new ApiCallResult { Exception = e };
            }
        }

        public static async Task<ApiCallResult<T>> ToApiCallResult<T>(this Task<T> task)
        {
            try
            {
                return new ApiCallResult<T> { IsSuccessful = true, Result = await task };
            }
            catch (Exception e)
            {
                return new ApiCallResult<T> { Exception = e };
            }
        }
    }
}
