/*
 * Base group shape: entity identity plus a required name whose length is bounded by group
 * constants.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Data.Model.Common.Groups;

namespace MiroTro.App.Fusion.Dto.Groups
{
    public class GroupDto : EntityDto
    {
        [Required]
        [StringLength(GroupConstants.MaxNameLength, MinimumLength = GroupConstants.MinNameLength)]
        public string Name { get; set; }
    }
}
