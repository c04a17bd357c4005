/*
 * Declares endpoint operations. It covers creation, filtered listing, search by options DTO,
 * per-endpoint detail reads and patches, deletion, priority updates, conversion of a task into an
 * endpoint, and buffer deletion and resizing. Per-endpoint calls address the endpoint by a single
 * string that names its task by id or key. Detail reads and patches both accept dataFields and
 * projectDataFields lists that select endpoint and project fields.
 */
using MiroTro.Data.Model.Common.Endpoints;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Filters;
using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using MiroTro.Projects;
using MiroTro.App.Base.Api;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
// ReSharper disable IdentifierTypo

namespace MiroTro.App.Fusion.Api.Endpoints
{
    public interface IEndpointAppService : IApplicationService
    {
        /// <summary>
        /// The [Required] attribute marks the request body as mandatory.
        /// </summary>
        Task<EndpointInfoDto> CreateEndpoint([Required] EndpointPostDto request);
        /// <summary>
        /// Every parameter is optional and defaults to null. These cover paging, field selection,
        /// sorts and many filters such as organizations, project groups, managers, states, buffer
        /// statuses and trend settings.
        /// </summary>
        Task<PagedResultDto<EndpointDetailsDto>> GetEndpoints(
            int? viewId = null,
            int? maxResults = null,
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
            bool? isProjectTemplate = null);
        /// <summary>
        /// Takes its criteria as one options DTO rather than as the long parameter list of
        /// GetEndpoints.
        /// </summary>
        Task<PagedResultDto<EndpointDetailsDto>> SearchEndpoints(EndpointSearchOptionsDto request);
        /// <summary>
        /// allCustomFieldValues has no default and must always be passed. bufferVersionId is
        /// optional.
        /// </summary>
        Task<EndpointDetailsDto> GetEndpointDetails(
            string endpointTaskIdOrKey,
            bool allCustomFieldValues,
            int? bufferVersionId = null,
            List<EndpointDetailsField> dataFields = null,
            List<ProjectDetailsField> projectDataFields = null);
        /// <summary>
        /// Takes the same field-selection parameters as GetEndpointDetails, and the result is
        /// shaped by them.
        /// </summary>
        Task<EndpointDetailsDto> UpdateEndpointDetails(string endpointTaskIdOrKey, EndpointDetailsPatchDto body, bool allCustomFieldValues, List<EndpointDetailsField> dataFields = null, List<ProjectDetailsField> projectDataFields = null);
        Task DeleteEndpoint(string endpointTaskIdOrKey);
        /// <summary>
        /// Takes a required list of PriorityUpdateDto, so several endpoint priorities change in one
        /// call.
        /// </summary>
        Task UpdateEndpointPriorities([Required] List<PriorityUpdateDto> request);
        /// <summary>
        /// Unlike the other calls, this takes a task id or key, not an endpoint one.
        /// </summary>
        Task ConvertTaskToEndpoint(string taskIdOrKey);
        Task DeleteBuffer(string endpointTaskIdOrKey);
        /// <summary>
        /// The new size comes in a required BufferSizeUpdateDto.
        /// </summary>
        Task ResizeBuffer(string endpointTaskIdOrKey, [Required] BufferSizeUpdateDto request);
    }
}
