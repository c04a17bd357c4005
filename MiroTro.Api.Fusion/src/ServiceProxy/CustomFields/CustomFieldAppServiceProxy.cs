/*
 * Implements ICustomFieldAppService by forwarding each call over HTTP through the injected
 * IWebApiClient instead of doing any work locally. Every method builds a path under Root, adding
 * the field id and a sub-resource where needed, and hands the verb, path and any body to Send. The
 * task each method returns is the one Send returns.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Api.CustomFields;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.Api.Fusion.ServiceProxy.CustomFields
{
    public class CustomFieldAppServiceProxy : ICustomFieldAppService
    {
        private readonly IWebApiClient _client;

        /// <summary>
        /// Base path for every request; ids and sub-resources are appended with a slash, as in
        /// "api/v1/custom-fields/7/textValues".
        /// </summary>
        private static string Root { get; } = "api/v1/custom-fields";

        public CustomFieldAppServiceProxy(IWebApiClient client)

            => _client = client;

        public Task<List<CustomFieldDto>> GetCustomFields()

            => _client.Send<List<CustomFieldDto>>(HttpMethodType.Get, Root);

        public Task CreateCustomField(CustomFieldDto customFieldDetails)

            => _client.Send(HttpMethodType.Post, Root, customFieldDetails);

        public Task<CustomFieldDto> GetCustomField(int customFieldId)

            => _client.Send<CustomFieldDto>(HttpMethodType.Get, $"{Root}/{customFieldId}");

        /// <summary>
        /// Sends the patch DTO with PUT. The body comes before the id in the parameter list, unlike
        /// the path, where the id is appended to Root.
        /// </summary>
        public Task UpdateCustomField(CustomFieldPatchDto customFieldPatch, int customFieldId)

            => _client.Send(HttpMethodType.Put, $"{Root}/{customFieldId}", customFieldPatch);

        public Task DeleteCustomField(int customFieldId)

            => _client.Send(HttpMethodType.Delete, $"{Root}/{customFieldId}");

        /// <summary>
        /// Paging is carried in the query string, so with the defaults the request asks for at most
        /// 10 projects of field 7 starting at offset 0, under "api/v1/custom-fields/7/projects?".
        /// </summary>
        public Task<PagedResultDto<ProjectDto>> GetCustomFieldProjects(int customFieldId, int maxResults = 10, int skip = 0)
        {
            var query = QueryBuilder.Create()
                                    .Add("maxResults", maxResults)
                                    .Add("skip", skip);

            return _client.Send<PagedResultDto<ProjectDto>>(HttpMethodType.Get, $"{Root}/{customFieldId}/projects?{query.Build()}");
        }

        public Task<List<string>> GetCustomFieldTextValues(int customFieldId)

            => _client.Send<List<string>>(HttpMethodType.Get, $"{Root}/{customFieldId}/textValues");
    }
}
