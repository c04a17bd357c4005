/*
 * Declares the HTTP client in two groups: direct calls given a verb and URI, and service calls
 * whose endpoint comes from a service instance and the caller's method name, filled in by
 * CallerMemberName when omitted. Both groups have untyped forms returning only completion and
 * typed forms returning a deserialized result, plus stream download and upload.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using System.Runtime.CompilerServices;
using System.IO;

namespace MiroTro.Api.Base.WebApi
{
    public interface IWebApiClient : IDisposable
    {
        // Direct
        Task Send(HttpMethodType httpMethodType, string requestUri, Action<HttpRequestMessage> request);
        /// <summary>
        /// A null input means the request carries no body.
        /// </summary>
        Task Send(HttpMethodType httpMethodType, string requestUri, object input = null);
        Task Send(HttpMethodType httpMethodType, string requestUri, object input, Action<HttpRequestMessage> request);

        Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, object input = null);
        Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, Action<HttpRequestMessage> request);
        Task<TResult> Send<TResult>(HttpMethodType httpMethodType, string requestUri, object input, Action<HttpRequestMessage> request);

        /// <summary>
        /// Fetches requestUri and copies the raw response into destinationStream without reading a
        /// response envelope.
        /// </summary>
        Task DownloadStream(string requestUri, Stream destinationStream);

        // Using Application Service Method.
        Task Send(IApplicationService service, [CallerMemberName] string apiMethodName = null);
        /// <summary>
        /// The input object is serialized as the JSON request body.
        /// </summary>
        Task Send(IApplicationService service, object input, [CallerMemberName] string apiMethodName = null);

        /// <summary>
        /// The query builder's output is appended after a question mark when it is not empty.
        /// </summary>
        Task Send(IApplicationService service, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null);
        Task Send(IApplicationService service, object input, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null);

        Task<TResult> Send<TResult>(IApplicationService service, [CallerMemberName] string apiMethodName = null);
        Task<TResult> Send<TResult>(IApplicationService service, object input, [CallerMemberName] string apiMethodName = null);

        Task<TResult> Send<TResult>(IApplicationService service, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null);
        Task<TResult> Send<TResult>(IApplicationService service, object input, QueryBuilder queryBuilder, [CallerMemberName] string apiMethodName = null);

        Task DownloadStream(IApplicationService service, QueryBuilder queryBuilder, Stream destinationStream, [CallerMemberName] string apiMethodName = null);

        /// <summary>
        /// Posts the source stream as octet-stream content and reads a typed result from the reply.
        /// </summary>
        Task<TResult> UploadStream<TResult>(IApplicationService service, QueryBuilder queryBuilder, Stream sourceStream, [CallerMemberName] string apiMethodName = null);
    }
}
