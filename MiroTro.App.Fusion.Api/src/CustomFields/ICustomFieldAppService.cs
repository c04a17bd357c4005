/*
 * Declares custom field management: listing, creating, fetching, patching and deleting fields,
 * plus reading the projects and text values tied to a field.
 */
using MiroTro.Data.Model.Common.CustomFields;
using MiroTro.Entities;
using MiroTro.App.Base.Api;
using System.Threading.Tasks;
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Api.CustomFields
{
    public interface ICustomFieldAppService : IApplicationService
    {
        Task<List<CustomFieldDto>> GetCustomFields();
        /// <summary>
        /// Create takes the same CustomFieldDto type that reads return, and yields nothing.
        /// </summary>
        Task CreateCustomField(CustomFieldDto customFieldDetails);
        Task<CustomFieldDto> GetCustomField(int customFieldId);
        /// <summary>
        /// This takes the patch first and the id second, the reverse of the id-first order the
        /// other services use.
        /// </summary>
        Task UpdateCustomField(CustomFieldPatchDto customFieldPatch, int customFieldId);
        Task DeleteCustomField(int customFieldId);
        /// <summary>
        /// Project pages default to maxResults 10 and skip 0.
        /// </summary>
        Task<PagedResultDto<ProjectDto>> GetCustomFieldProjects(int customFieldId, int maxResults = 10, int skip = 0);
        /// <summary>
        /// Returns an unpaged list of strings.
        /// </summary>
        Task<List<string>> GetCustomFieldTextValues(int customFieldId);
    }
}
