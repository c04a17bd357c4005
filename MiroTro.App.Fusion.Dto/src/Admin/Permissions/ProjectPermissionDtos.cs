/*
 * Request and response shapes for project permissions. The base holds the AllProjects and
 * AllowUpdate flags and an overridden Id. The update shape refers to projects and project groups
 * by numeric ids, and the post shape adds the organization id to those. The record shape carries
 * full project, group and organization objects instead of ids.
 */
namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;
    using MiroTro.App.Fusion.Dto.Groups;
    using MiroTro.App.Fusion.Dto.Organizations;
    using MiroTro.App.Fusion.Dto.Projects;

    public class ProjectPermissionPostDto : ProjectPermissionUpdateDto
    {
        [Required]
        public int OrganizationId { get; set; }
    }

    public class ProjectPermissionRecordDto : ProjectPermissionBaseDto
    {
        public List<ProjectDto>? Projects { get; set; }

        public List<GroupDto>? ProjectGroups { get; set; }

        [Required]
        public OrganizationDto Organization { get; set; }
    }

    public class ProjectPermissionUpdateDto : ProjectPermissionBaseDto
    {
        /// <summary>
        /// Both id lists are nullable and have no length limit here, so either may be absent or
        /// empty.
        /// </summary>
        public List<int>? ProjectIds { get; set; }

        public List<int>? ProjectGroupIds { get; set; }
    }

    public class ProjectPermissionBaseDto : EntityDto
    {
        [SwaggerReadOnly]
        [SwaggerNotRequired]
        public override int Id { get; set; }

        [Required]
        public bool AllProjects { get; set; }

        [Required]
        public bool AllowUpdate { get; set; }
    }
}
