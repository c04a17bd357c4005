/*
 * Entity DTO that adds a Name, which may be an empty string but not null.
 */
#nullable enable
using MiroTro.App.Base.Dto.Attributes;

namespace MiroTro.App.Base.Dto;

public class NameEntityDto : EntityDto
{
    [RequiredEmpty]
    public virtual string Name { get; set; }
}
