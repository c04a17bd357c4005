/*
 * Implements IEndpointAppService as a thin HTTP client over the injected IWebApiClient. Each
 * method maps to one verb and one path under Root. Simple calls pass the id or key and an optional
 * body straight to Send. The listing, detail and update calls first gather their options into a
 * QueryBuilder and append the built string after "?". No call depends on an earlier one, and the
 * proxy keeps no state besides the client.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Endpoints;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Filters;
using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Data.Model.Common.Endpoints;
using MiroTro.Entities;
using MiroTro.Projects;

namespace MiroTro.Api.Fusion.ServiceProxy.Endpoints
{
    public class EndpointAppServiceProxy : IEndpointAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// Public, unlike the custom-field proxy's Root, so other code can read this base path.
        /// </summary>
        public static string Root { get; } = "api/v1/endpoints";

        public EndpointAppServiceProxy(IWebApiClient client)

            => _client = client;

        public Task<EndpointInfoDto> CreateEndpoint([Required]EndpointPostDto request)

            => _client.Send<EndpointInfoDto>(HttpMethodType.Post, Root, request);

        /// <summary>
        /// Every optional filter, sort and field selection is handed to QueryBuilder, whether or
        /// not the caller set it. What a null value turns into on the wire is decided by
        /// QueryBuilder, not here. Only maxResults has a non-null default.
        /// </summary>
        public Task<PagedResultDto<EndpointDetailsDto>> GetEndpoints(
            int? viewId = null,
            int? maxResults = 10,
            int? skip = null,
            List<EndpointDetailsField> dataFields = null,
            List<ProjectDetailsField> projectDataFields = null,
            List<EndpointViewSort> sorts = null,
            string searchText = null,
            bool? isProjectCompleted = null,
            bool? hasUpdateError = null,
            bool? isPriorityEndpoint = null,
            bool? includeProgramEndpoints = null,
            bool? hasPriority = null,
            TrendPeriod? trendPeriod = null,
            int? trendThreshold = null,
            List<int> organizationIds = null,
            List<int> projectGroupIds = null,
            List<int> projectManagerIds = null,
            List<int> projectIds = null,
            List<int> endpointIds = null,
            HorizonType? projectStart = null,
            List<ProjectState> projectStates = null,
            List<BufferStatus> bufferStatuses = null,
            List<int> customFieldIds = null,
            List<int> customSorts = null,
            bool? isProjectTemplate = null)
        {
            // Each key string must match the name the server reads, because renaming a C#
            // parameter does not rename its key. The alias at the top of the file makes
            // HorizonType the Filters variant, which is the one passed here as projectStart.
            var query = QueryBuilder.Create()
                                    .Add("viewId", viewId)
                                    .Add("maxResults", maxResults)
                                    .Add("skip", skip)
                                    .Add("dataFields", dataFields)
                                    .Add("projectDataFields", projectDataFields)
                                    .Add("sorts", sorts)
                                    .Add("searchText", searchText)
                                    .Add("isProjectCompleted", isProjectCompleted)
                                    .Add("hasUpdateError", hasUpdateError)
                                    .Add("isPriorityEndpoint", isPriorityEndpoint)
                                    .Add("includeProgramEndpoints", includeProgramEndpoints)
                                    .Add("hasPriority", hasPriority)
                                    .Add("trendPeriod", trendPeriod)
                                    .Add("trendThreshold", trendThreshold)
                                    .Add("organizationIds", organizationIds)
                                    .Add("projectGroupIds", projectGroupIds)
                                    .Add("projectManagerIds", projectManagerIds)
                                    .Add("projectIds", projectIds)
                                    .Add("endpointIds", endpointIds)
                                    .Add("projectStart", projectStart)
                                    .Add("projectStates", projectStates)
                                    .Add("bufferStatuses", bufferStatuses)
                                    .Add("customFieldIds", customFieldIds)
                                    .Add("customSorts", customSorts)
                                    .Add("isProjectTemplate", isProjectTemplate);

            // This path ends in "/?" before the query, so a call looks like
            // "api/v1/endpoints/?viewId=...". The other query-based methods here put "?" straight
            // after the id.
            return _client.Send<PagedResultDto<EndpointDetailsDto>>(HttpMethodType.Get, $"{Root}/?{query.Build()}");
        }

        /// <summary>
        /// Sends the options as a POST body to "search" rather than as query parameters, so large
        /// filter sets are not limited by URL length.
        /// </summary>
        public Task<PagedResultDto<EndpointDetailsDto>> SearchEndpoints([Required]EndpointSearchOptionsDto request)

            => _client.Send<PagedResultDto<EndpointDetailsDto>>(HttpMethodType.Post, $"{Root}/search", request);

        /// <summary>
        /// The id or key string goes into the path exactly as given, with no encoding in this
        /// method. allCustomFieldValues is not nullable, so it is always passed to the query
        /// builder.
        /// </summary>
        public Task<EndpointDetailsDto> GetEndpointDetails(
            string endpointTaskIdOrKey,
            bool allCustomFieldValues,
            int? bufferVersionId = null,
            List<EndpointDetailsField> dataFields = null,
            List<ProjectDetailsField> projectDataFields = null)
        {
            var query = QueryBuilder.Create()
                                    .Add("allCustomFieldValues", allCustomFieldValues)
                                    .Add("bufferVersionId", bufferVersionId)
                                    .Add("dataFields", dataFields)
                                    .Add("projectDataFields", projectDataFields);

            return _client.Send<EndpointDetailsDto>(HttpMethodType.Get, $"{Root}/{endpointTaskIdOrKey}?{query.Build()}");
        }

        /// <summary>
        /// Combines a PUT body with query options. dataFields and projectDataFields choose what the
        /// returned details contain, not what gets updated. Unlike GetEndpointDetails, it takes no
        /// bufferVersionId.
        /// </summary>
        public Task<EndpointDetailsDto> UpdateEndpointDetails(
            [Required]string endpointTaskIdOrKey,
            EndpointDetailsPatchDto body,
            bool allCustomFieldValues,
            List<EndpointDetailsField> dataFields = null,
            List<ProjectDetailsField> projectDataFields = null)
        {
            var query = QueryBuilder.Create()
                                    .Add("allCustomFieldValues", allCustomFieldValues)
                                    .Add("dataFields", dataFields)
                                    .Add("projectDataFields", projectDataFields);

            return _client.Send<EndpointDetailsDto>(HttpMethodType.Put, $"{Root}/{endpointTaskIdOrKey}?{query.Build()}", body);
        }

        public Task DeleteEndpoint(string endpointTaskIdOrKey)

            => _client.Send(HttpMethodType.Delete, $"{Root}/{endpointTaskIdOrKey}");

        /// <summary>
        /// Sends the whole priority list in one POST to "prioritize", not one request per endpoint.
        /// </summary>
        public Task UpdateEndpointPriorities([Required] List<PriorityUpdateDto> request)

            => _client.Send(HttpMethodType.Post, $"{Root}/prioritize", request);

        /// <summary>
        /// Uses the same path as GetEndpointDetails and DeleteEndpoint, but the POST verb with no
        /// body is what tells the server to convert.
        /// </summary>
        public Task ConvertTaskToEndpoint(string taskIdOrKey)

            => _client.Send(HttpMethodType.Post, $"{Root}/{taskIdOrKey}");

        /// <summary>
        /// The "buffer" sub-resource is shared with ResizeBuffer: DELETE removes the endpoint's
        /// buffer, while PATCH below changes its size.
        /// </summary>
        public Task DeleteBuffer(string endpointTaskIdOrKey)

            => _client.Send(HttpMethodType.Delete, $"{Root}/{endpointTaskIdOrKey}/buffer");

        public Task ResizeBuffer(string endpointTaskIdOrKey, [Required] BufferSizeUpdateDto request)

            => _client.Send(HttpMethodType.Patch, $"{Root}/{endpointTaskIdOrKey}/buffer", request);
    }
}
