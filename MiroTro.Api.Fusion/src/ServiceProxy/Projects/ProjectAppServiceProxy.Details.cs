/*
 * Builds GET requests for one project's details and for a paged list of groups. Each method
 * composes a query with QueryBuilder and passes the URL to the shared _client, using Root and
 * _client from the main part of the partial class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Groups;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.Entities;

namespace MiroTro.Api.Fusion.ServiceProxy.Projects
{
    public partial class ProjectAppServiceProxy
    {
        /// <summary>
        /// The id or key goes straight into the path: projectIdOrKey "42" gives
        /// "api/v1/projects/42?" followed by the built query. allCustomFieldValues is a plain bool,
        /// so it is always passed to the builder.
        /// </summary>
        public Task<ProjectDetailsDto> GetProjectDetails(string projectIdOrKey, bool allCustomFieldValues, List<ProjectDetailsField> dataFields = null)
        {
            var query = QueryBuilder.Create()
                .Add("allCustomFieldValues", allCustomFieldValues)
                .Add("dataFields", dataFields);
            return _client.Send<ProjectDetailsDto>(HttpMethodType.Get, Root + "/" + projectIdOrKey + "?" + query.Build());
        }

        /// <summary>
        /// maxResults defaults to 10 when omitted. The path is Root + "/groups", so it does not
        /// include a project id.
        /// </summary>
        public Task<PagedResultDto<OrganizationGroupDto>> GetProjectGroups(int? maxResults = 10, int? skip = null, string search = null, List<int> organizationIds = null, List<int> groupIds = null)
        {
            var query = QueryBuilder.Create()
                .Add("maxResults", maxResults)
                .Add("skip", skip)
                .Add("search", search)
                .Add("organizationIds", organizationIds)
                .Add("groupIds", groupIds);
            return _client.Send<PagedResultDto<OrganizationGroupDto>>(HttpMethodType.Get, Root + "/groups?" + query.Build());
        }

    }
}
