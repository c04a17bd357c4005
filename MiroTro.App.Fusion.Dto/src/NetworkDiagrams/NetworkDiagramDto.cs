using System;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Summary shared by draft and published versions, told apart by IsDraft.
    /// </summary>
    public class NetworkDiagramDto : NameEntityDto
    {
        /// <summary>
        /// Last user to update the diagram.
        /// For a draft version, it will be the user that created/retrieved it.
        /// For a published version, it will be the user that published it.
        /// </summary>
        public UserDto UpdatedByUser { get; set; }
        
        /// <summary>
        /// Last update time for the diagram draft version.
        /// For a published version, it will be the time when the draft was published.
        /// </summary>
        [UserDateTimeZone]
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// True for the working draft, false for the published version.
        /// </summary>
        public bool IsDraft { get; set; }
        
        /// <summary>
        /// Present when draft is publishing. It contains the job token to track the publishing job associated to this diagram.
        /// </summary>
        public Guid? PublishUserJobId { get; set; }
    }
}
