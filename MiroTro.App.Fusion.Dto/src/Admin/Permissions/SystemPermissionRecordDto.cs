using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Admin.Permissions
{
    /// <summary>
    /// DTO for a permission record in the global scope
    /// </summary>
    public class SystemPermissionRecordDto : EntityDto
    {
        /// <summary>
        /// Gets or sets the PK
        /// </summary>
        /// <example>1</example>
        [SwaggerNotRequired]
        [SwaggerReadOnly]
        public override int Id { get; set; }

        /// <summary>
        /// Gets or sets if system admin or not
        /// </summary>
        /// <example>true</example>
        [Required]
        public bool IsSystemAdmin { get; set; }

        /// <summary>
        /// Gets or sets if user admin or not
        /// </summary>
        /// <example>false</example>
        [Required]
        public bool IsUserAdmin { get; set; }
    }
}
