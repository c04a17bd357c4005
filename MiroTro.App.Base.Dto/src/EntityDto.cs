/*
 * Base DTO with a required integer Id, set directly or through the constructor.
 */
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Base.Dto;

public class EntityDto : IEntityDto
{
    [Required]
    public virtual int Id { get; set; }

    public EntityDto()
    {
    }

    public EntityDto(int id)
    {
        Id = id;
    }
}
