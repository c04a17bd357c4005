/*
 * Maps the resource service interface onto HTTP calls against Root through the injected web API
 * client. Most methods pass their options as query parameters built with QueryBuilder. Each value
 * is added under its parameter name via nameof, so renaming a C# parameter changes the key sent to
 * the server. SearchResources and CopyResources instead send an options object in the request
 * body. Every method is a single request that shares only the client, so no call order is needed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Resources;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Tasks;

namespace MiroTro.Api.Fusion.ServiceProxy.Resources
{
    /// <summary>
    /// Every method returns the client's task directly, without awaiting it, so any failure from
    /// the client surfaces when the caller awaits.
    /// </summary>
    public class ResourceAppServiceProxy : IResourceAppService
    {
        #region Constructor

        /// <summary>
        /// Held for the proxy's lifetime and used by every method. The constructor stores it
        /// without a null check, so a null client fails only on the first call.
        /// </summary>
        private readonly IWebApiClient _client;
        public ResourceAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        #endregion

        /// <summary>
        /// Public and static, so the base route is readable without an instance; every route below
        /// is built by appending to it.
        /// </summary>
        public static string Root => "api/v1/resources";

        #region Public methods

        /// <inheritdoc />
        public Task<PagedResultDto<ResourceDetailsDto>> GetResources(int? viewId = null, int? maxResults = 10, int? skip = 0,
                                                                 List<ResourceDetailsField> dataFields = null, List<int> customFieldIds = null,
                                                                 List<ResourceViewSort> sorts = null, List<int> customSorts = null,
                                                                 string searchText = null, List<int> organizationIds = null,
                                                                 List<int> projectIds = null, List<int> projectGroupIds = null,
                                                                 List<int> resourceGroupIds = null, List<int> resourceManagerIds = null,
                                                                 List<string> resourceNames = null, List<ResourceAssignedFilterType> resourceAssigned = null,
                                                                 bool useExpandedTimes = false, int? groupByResourceNamesProjectTemplateId = null,
                                                                 ResourceFiltersBaseDto filter = null, bool? isProjectTemplate = null)
        {
            // Builds "api/v1/resources/?" followed by the built query, calling Add for all
            // nineteen parameters in their declared order. With only defaults, maxResults is 10
            // and skip is 0, which asks for the first ten resources. useExpandedTimes is a
            // non-nullable bool, so it is always passed to Add, as false when not given. Lists
            // such as projectIds and sorts, and the whole filter object, are handed to Add as they
            // are, so their form in the URL depends on QueryBuilder.
            return _client.Send<PagedResultDto<ResourceDetailsDto>>(HttpMethodType.Get, $"{Root}/?{QueryBuilder.Create()
                                                                                                                .Add(nameof(viewId), viewId)
                                                                                                                .Add(nameof(maxResults), maxResults)
                                                                                                                .Add(nameof(skip), skip)
                                                                                                                .Add(nameof(dataFields), dataFields)
                                                                                                                .Add(nameof(customFieldIds), customFieldIds)
                                                                                                                .Add(nameof(sorts), sorts)
                                                                                                                .Add(nameof(customSorts), customSorts)
                                                                                                                .Add(nameof(searchText), searchText)
                                                                                                                .Add(nameof(organizationIds), organizationIds)
                                                                                                                .Add(nameof(projectIds), projectIds)
                                                                                                                .Add(nameof(projectGroupIds), projectGroupIds)
                                                                                                                .Add(nameof(resourceGroupIds), resourceGroupIds)
                                                                                                                .Add(nameof(resourceManagerIds), resourceManagerIds)
                                                                                                                .Add(nameof(resourceNames), resourceNames)
                                                                                                                .Add(nameof(resourceAssigned), resourceAssigned)
                                                                                                                .Add(nameof(useExpandedTimes), useExpandedTimes)
                                                                                                                .Add(nameof(groupByResourceNamesProjectTemplateId), groupByResourceNamesProjectTemplateId)
                                                                                                                .Add(nameof(filter), filter)
                                                                                                                .Add(nameof(isProjectTemplate), isProjectTemplate)
                                                                                                                .Build()}");
        }

        /// <inheritdoc />
        public Task<PagedResultDto<ResourceDetailsDto>> SearchResources(ResourceSearchOptionsDto request)
        {
            // Returns the same paged result as GetResources, but the search options travel as a
            // POST body, which keeps a large set of filters out of the URL.
            return _client.Send<PagedResultDto<ResourceDetailsDto>>(HttpMethodType.Post, $"{Root}/search", request);
        }

        /// <inheritdoc />
        public Task<ResourceDetailsDto> CreateResource(ResourceDetailsPostDto request, bool allCustomFieldValues, List<ResourceDetailsField> dataFields = null)
        {
            // The new resource goes in the body, while allCustomFieldValues and dataFields travel
            // in the query string. allCustomFieldValues has no default, so every caller must
            // choose true or false.
            return _client.Send<ResourceDetailsDto>(HttpMethodType.Post, $"{Root}/?{QueryBuilder.Create()
                                                                                                .Add(nameof(allCustomFieldValues), allCustomFieldValues)
                                                                                                .Add(nameof(dataFields), dataFields)
                                                                                                .Build()}", request);
        }

        /// <inheritdoc />
        public Task<ResourceDetailsDto> GetResourceDetails(int resourceId, bool allCustomFieldValues, List<ResourceDetailsField> dataFields = null,
                                                           bool useExpandedTimes = false)
        {
            // The resource id is part of the path and the options follow in the query string; for
            // resource 42 the URL starts "api/v1/resources/42?". Add is called for
            // useExpandedTimes before dataFields, unlike the parameter order.
            return _client.Send<ResourceDetailsDto>(HttpMethodType.Get, $"{Root}/{resourceId}?{QueryBuilder.Create()
                                                                                              .Add(nameof(allCustomFieldValues), allCustomFieldValues)
                                                                                              .Add(nameof(useExpandedTimes), useExpandedTimes)
                                                                                              .Add(nameof(dataFields), dataFields)
                                                                                              .Build()}");
        }

        /// <inheritdoc />
        public Task<ResourceDetailsDto> UpdateResourceDetails(int resourceId, ResourceDetailsPatchDto request, bool allCustomFieldValues,
                                                              List<ResourceDetailsField> dataFields = null)
        {
            // Uses the same URL shape as GetResourceDetails, with the patch in the body. Only
            // allCustomFieldValues and dataFields are added, not useExpandedTimes.
            return _client.Send<ResourceDetailsDto>(HttpMethodType.Patch, $"{Root}/{resourceId}?{QueryBuilder.Create()
                                                                                                   .Add(nameof(allCustomFieldValues), allCustomFieldValues)
                                                                                                   .Add(nameof(dataFields), dataFields)
                                                                                                   .Build()}", request);
        }

        /// <inheritdoc />
        public Task DeleteResource(int resourceId)
        {
            // Unlike the other single-resource methods, the id is not in the path. It goes in the
            // query string under "resourceId" on the collection route "api/v1/resources/?".
            return _client.Send(HttpMethodType.Delete, $"{Root}/?{QueryBuilder.Create()
                                                                              .Add(nameof(resourceId), resourceId)
                                                                              .Build()}");
        }

        /// <inheritdoc />
        public Task<PagedResultDto<OrganizationGroupDto>> GetResourceGroups(int? maxResults = 10, int? skip = 0, string search = null, List<int> organizationIds = null, List<int> groupIds = null)
        {
            // Pages through resource groups at the "groups" sub-route. As in GetResources, the
            // defaults give maxResults 10 and skip 0, and search, organizationIds and groupIds are
            // added under their parameter names.
            return _client.Send<PagedResultDto<OrganizationGroupDto>>(HttpMethodType.Get,
                                                                      $"{Root}/groups?{QueryBuilder.Create()
                                                                                                   .Add(nameof(maxResults), maxResults)
                                                                                                   .Add(nameof(skip), skip)
                                                                                                   .Add(nameof(search), search)
                                                                                                   .Add(nameof(organizationIds), organizationIds)
                                                                                                   .Add(nameof(groupIds), groupIds)
                                                                                                   .Build()}");
        }

        /// <inheritdoc />
        public Task<PagedResultDto<string>> GetResourceNames(int? maxResults = 10, int? skip = 0, string search = null, List<int> organizationIds = null,
            List<int> projectIds = null, List<int> projectGroupIds = null, List<int> resourceGroupIds = null)
        {
            // Pages through resource names at the "names" sub-route and returns strings. The same
            // paging defaults apply, and organizationIds, projectIds, projectGroupIds and
            // resourceGroupIds are added in that order.
            return _client.Send<PagedResultDto<string>>(HttpMethodType.Get,
                $"{Root}/names?{QueryBuilder.Create()
                    .Add(nameof(maxResults), maxResults)
                    .Add(nameof(skip), skip)
                    .Add(nameof(search), search)
                    .Add(nameof(organizationIds), organizationIds)
                    .Add(nameof(projectIds), projectIds)
                    .Add(nameof(projectGroupIds), projectGroupIds)
                    .Add(nameof(resourceGroupIds), resourceGroupIds)
                    .Build()}");
        }

        /// <inheritdoc />
        public Task CopyResources(ResourceCopyOptionsDto request)
        {
            // The copy options are posted as the body to the "copy" sub-route. The method's return
            // type is a plain Task, so callers receive only completion.
            return _client.Send<ResourceDetailsDto>(HttpMethodType.Post, $"{Root}/copy", request);
        }

        /// <inheritdoc />
        public Task<List<ResourceLoadWeekDto>> GetResourceLoadWeeks(int resourceId, bool useExpandedTimes = false)
        {
            // The id sits after the "load-weeks" segment, so resource 42 gives
            // "api/v1/resources/load-weeks/42?" followed by the useExpandedTimes query. The reply
            // is read as a list of load weeks.
            return _client.Send<List<ResourceLoadWeekDto>>(HttpMethodType.Get, $"{Root}/load-weeks/{resourceId}?{QueryBuilder.Create()
                                                                                                                       .Add(nameof(useExpandedTimes), useExpandedTimes)
                                                                                                                       .Build()}");
        }

        #endregion
    }
}
