using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Filters
{
    /// <summary>
    /// Represents a single id filtering option, with name and validity properties.
    /// Used mostly in the backlog, where a combination of valid and invalid ids are kept in an array of filtering options.
    /// </summary>
    public class FilterItem
    {
        /// <summary>
        /// Required has no effect on a non-nullable int; 0 is a valid value.
        /// </summary>
        [Required]
        public int Id { get; set; }
        /// <summary>
        /// Filled by the server; a value sent by the client is not used.
        /// </summary>
        [SwaggerReadOnly]
        public string Name { get; set; }
        [SwaggerReadOnly]
        public bool? IsValid { get; set; }
    }
}
