/*
 * Holds the shared state of the partial ProjectAppServiceProxy, which implements
 * IProjectAppService by turning each call into an HTTP request through one IWebApiClient. The
 * constructor stores the client and the static Root gives the base path. Every method in every
 * part builds a relative URL from Root, optionally adds a query from QueryBuilder, and returns the
 * task from _client.Send without awaiting it. This part covers listing, creating, searching and
 * deleting projects, plus reading credibility profiles.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.Projects;
using MiroTro.App.Fusion.Dto.BulkResults;
using MiroTro.App.Fusion.Dto.Calendars;
using MiroTro.App.Fusion.Dto.Comments;
using MiroTro.App.Fusion.Dto.Credibility;
using MiroTro.App.Fusion.Dto.Filters;
using HorizonType = MiroTro.App.Fusion.Dto.Filters.HorizonType;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Jobs;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.Data.Model.Common.Endpoints;
using MiroTro.Entities;
using MiroTro.Projects;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy : IProjectAppService
    {
        /// <summary>
        /// Base path shared by all parts of the class. Because it is public and static, code
        /// outside the class can also read it.
        /// </summary>
        public static string Root { get; } = "api/v1/projects";
        
        /// <summary>
        /// Set only in the constructor, stored as given, and used by every request method in all
        /// parts.
        /// </summary>
        private readonly IWebApiClient _client;

        public ProjectAppServiceProxy(IWebApiClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Each of the twenty arguments is added under its own parameter name, in the order listed.
        /// maxResults defaults to 10 and every other argument defaults to null. The URL is Root +
        /// "/?" plus the built query, giving "api/v1/projects/?..." with a slash before the
        /// question mark.
        /// </summary>
        public Task<PagedResultDto<ProjectDetailsDto>> GetProjects(int? viewId = null, int? maxResults = 10, int? skip = null, ProjectPermission? permission = null, List<ProjectDetailsField> dataFields = null, List<ProjectViewSort> sorts = null, string searchText = null, bool? isProjectCompleted = null, bool? hasUpdateError = null, TrendPeriod? trendPeriod = null, int? trendThreshold = null, List<int> organizationIds = null, List<int> projectGroupIds = null, List<int> projectManagerIds = null, List<int> projectIds = null, HorizonType? projectStart = null, List<ProjectState> projectStates = null, List<int> customFieldIds = null, List<int> customSorts = null, bool? isProjectTemplate = null)
        {
            var query = QueryBuilder.Create()
                .Add("viewId", viewId)
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("permission", permission)
                .Add("dataFields", dataFields)
                .Add("sorts", sorts)
                .Add("searchText", searchText)
                .Add("isProjectCompleted", isProjectCompleted)
                .Add("hasUpdateError", hasUpdateError)
                .Add("trendPeriod", trendPeriod)
                .Add("trendThreshold", trendThreshold)
                .Add("organizationIds", organizationIds)
                .Add("projectGroupIds", projectGroupIds)
                .Add("projectManagerIds", projectManagerIds)
                .Add("projectIds", projectIds)
                .Add("projectStart", projectStart)
                .Add("projectStates", projectStates)
                .Add("customFieldIds", customFieldIds)
                .Add("customSorts", customSorts)
                .Add("isProjectTemplate", isProjectTemplate);
            return _client.Send<PagedResultDto<ProjectDetailsDto>>(HttpMethodType.Get, Root + "/?" + query.Build());
        }

        /// <summary>
        /// Posts to Root + "?" with no slash, unlike GetProjects. It passes allCustomFieldValues
        /// and dataFields in the query as the details calls do, and sends the post DTO as body.
        /// </summary>
        public Task<ProjectDetailsDto> CreateProject(ProjectDetailsPostDto request, bool allCustomFieldValues, List<ProjectDetailsField> dataFields = null)
        {
            var query = QueryBuilder.Create()
                .Add("allCustomFieldValues", allCustomFieldValues)
                .Add("dataFields", dataFields);
            return _client.Send<ProjectDetailsDto>(HttpMethodType.Post, Root + "?" + query.Build(), request);
        }

        /// <summary>
        /// The search options go in a POST body instead of the query string, so no QueryBuilder is
        /// used.
        /// </summary>
        public Task<PagedResultDto<ProjectDetailsDto>> SearchProjects(ProjectSearchOptionsDto request)
        {
            return _client.Send<PagedResultDto<ProjectDetailsDto>>(HttpMethodType.Post, Root + "/search", request);
        }

        /// <summary>
        /// Sends DELETE to the collection path with the ids in the query and no body, and returns a
        /// BulkUpdateResultDto.
        /// </summary>
        public Task<BulkUpdateResultDto> DeleteProjects(List<int> projectIds)
        {
            var query = QueryBuilder.Create()
                .Add("projectIds", projectIds);
            return _client.Send<BulkUpdateResultDto>(HttpMethodType.Delete, Root + "/?" + query.Build());
        }

        /// <summary>
        /// A plain GET with no query string, returning every profile the server sends as a list.
        /// </summary>
        public Task<List<CredibilityProfileDto>> GetCredibilityProfiles()
        {
            return _client.Send<List<CredibilityProfileDto>>(HttpMethodType.Get, Root + "/credibility-profiles");
        }

    }
}
