/*
 * Organization payload with two members. It overrides the inherited Id so that it can be marked
 * [Required] and SwaggerReadOnly. Name is required, and its length must lie between the
 * OrganizationConstants minimum and maximum.
 */
using MiroTro.App.Base.Dto;
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common;

namespace MiroTro.App.Fusion.Dto.Organizations
{
	public class OrganizationDto : EntityDto
	{
		[Required]
		[SwaggerReadOnly]
		public override int Id { get; set; }

		[Required]
		[StringLength( OrganizationConstants.MaxOrganizationName, MinimumLength = OrganizationConstants.MinOrganizationName )]
		public string Name { get; set; }
	}
}
