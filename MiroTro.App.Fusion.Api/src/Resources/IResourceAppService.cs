/*
 * Declares the resource contract: paged listing and search, create, read, patch and delete, group
 * and name lookups, copying, and weekly load data. Unlike projects and tasks, resources are
 * addressed by an int resourceId and never by a string key. Members that take a useExpandedTimes
 * flag default it to false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.App.Base.Api;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.Resources;
using MiroTro.App.Fusion.Dto.Tasks;

namespace MiroTro.App.Fusion.Api.Resources
{
    public interface IResourceAppService : IApplicationService
    {
        /// <summary>
        /// Filters default to null except useExpandedTimes, which defaults to false. The filter
        /// parameter accepts a ResourceFiltersBaseDto alongside the individual id-list parameters.
        /// </summary>
        Task<PagedResultDto<ResourceDetailsDto>> GetResources(
            int? viewId = null,
            int? maxResults = null,
            int? skip = null,
            List<ResourceDetailsField> dataFields = null,
            List<int> customFieldIds = null,
            List<ResourceViewSort> sorts = null,
            List<int> customSorts = null,
            string searchText = null,

            List<int> organizationIds = null,
            List<int> projectIds = null,
            List<int> projectGroupIds = null,
            List<int> resourceGroupIds = null,
            List<int> resourceManagerIds = null,
            List<string> resourceNames = null,
            List<ResourceAssignedFilterType> resourceAssigned = null,

            bool useExpandedTimes = false,
            int? groupByResourceNamesProjectTemplateId = null,

            ResourceFiltersBaseDto filter = null,

            bool? isProjectTemplate = null);

        Task<PagedResultDto<ResourceDetailsDto>> SearchResources(ResourceSearchOptionsDto request);

        Task<ResourceDetailsDto> CreateResource(
            ResourceDetailsPostDto request,
            bool allCustomFieldValues,
            List<ResourceDetailsField> dataFields = null);

        Task<ResourceDetailsDto> UpdateResourceDetails(
            int resourceId,
            ResourceDetailsPatchDto request,
            bool allCustomFieldValues,
            List<ResourceDetailsField> dataFields = null);

        Task<ResourceDetailsDto> GetResourceDetails(
            int resourceId,
            bool allCustomFieldValues,
            List<ResourceDetailsField> dataFields = null,
            bool useExpandedTimes = false);

        Task DeleteResource(int resourceId);

        /// <summary>
        /// Unlike GetProjectGroups, paging here defaults to maxResults 10 and skip 0 rather than
        /// null, so a bare call passes those values.
        /// </summary>
        Task<PagedResultDto<OrganizationGroupDto>> GetResourceGroups(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> organizationIds = null,
            List<int> groupIds = null);

        /// <summary>
        /// Returns a page of plain strings rather than DTOs, with the same 10 and 0 paging
        /// defaults. The strings match the List&lt;string&gt; resourceNames filter taken by
        /// GetResources.
        /// </summary>
        Task<PagedResultDto<string>> GetResourceNames(
            int? maxResults = 10,
            int? skip = 0,
            string search = null,
            List<int> organizationIds = null,
            List<int> projectIds = null,
            List<int> projectGroupIds = null,
            List<int> resourceGroupIds = null);

        Task CopyResources(ResourceCopyOptionsDto request);

        Task<List<ResourceLoadWeekDto>> GetResourceLoadWeeks(int resourceId, bool useExpandedTimes = false);
    }
}
