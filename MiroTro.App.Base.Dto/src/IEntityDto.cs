#nullable enable
namespace MiroTro.App.Base.Dto
{
    /// <summary>
    /// Generic form for DTOs that carry a key of any type.
    /// </summary>
    public interface IEntityDto<TPrimaryKey>
    {
        TPrimaryKey Id { get; set; }
    }

    /// <summary>
    /// Shortcut for DTOs whose key is an int.
    /// </summary>
    public interface IEntityDto : IEntityDto<int>
    {
    }
}
