using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Filters;

namespace MiroTro.App.Fusion.Dto.MyTeam
{
    /// <summary>
    /// Contains all filters options to query user load.
    /// </summary>
    public class UserLoadFiltersDto
    {
        /// <summary>
        /// Display order for details. Null or empty array means system and default and possibly per user settings.
        /// </summary>
        public List<UserLoadFilterOrderItemDto> DisplayOrder { get; set; }
        
        /// <summary>
        /// Search Text to search user name
        /// </summary>
        public string SearchText { get; set; }
        
        /// <summary>
        /// List of user groups to filter
        /// </summary>
        public List<FilterItem> UserGroups { get; set; }
        
        /// <summary>
        /// List of users to filter
        /// </summary>
        public List<FilterItem> Users { get; set; }
        
        /// <summary>
        /// Represents horizon type : currently available: BaseOnDate or Infinity
        /// </summary>
        public HorizonTypeContainer AssignmentStart { get; set; }

    }
}
