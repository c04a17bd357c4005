/*
 * Request and response shapes for an organization's AddProject and ManageGroups permission flags.
 * The post shape adds the target organization's numeric id, and the record shape embeds the full
 * organization instead.
 */
namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;
    using MiroTro.App.Fusion.Dto.Organizations;

    public class OrganizationPermissionPostDto : OrganizationPermissionUpdateDto
    {
        [Required]
        public int OrganizationId { get; set; }
    }

    public class OrganizationPermissionRecordDto : OrganizationPermissionUpdateDto
    {
        [Required]
        public OrganizationDto Organization { get; set; }
    }

    public class OrganizationPermissionUpdateDto : EntityDto
    {
        /// <summary>
        /// Id is overridden only to attach the two Swagger attributes to it.
        /// </summary>
        [SwaggerReadOnly]
        [SwaggerNotRequired]
        public override int Id { get; set; }

        [Required]
        public bool AddProject { get; set; }

        [Required]
        public bool ManageGroups { get; set; }
    }
}
