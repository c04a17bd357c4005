/*
 * Declares announcement listing, creation, patching, fetching and deletion, each announcement
 * addressed by an int id.
 */
using MiroTro.App.Fusion.Dto.Announcements;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Api;
using System.Threading.Tasks;

namespace MiroTro.App.Fusion.Api.Announcements
{
    public interface IAnnouncementAppService : IApplicationService
    {
        /// <summary>
        /// All parameters default to null, including the showActiveOnly filter.
        /// </summary>
        Task<PagedResultDto<AnnouncementDto>> GetAnnouncements(int? maxResults = null, int? skip = null, bool? showActiveOnly = null);
        /// <summary>
        /// Create takes the full AnnouncementDto, the type reads return, and returns nothing.
        /// Updates use the separate patch DTO.
        /// </summary>
        Task CreateAnnouncement(AnnouncementDto request);
        Task UpdateAnnouncement(int announcementId, AnnouncementPatchDto request);
        Task<AnnouncementDto> GetAnnouncement(int announcementId);
        Task DeleteAnnouncement(int announcementId);
    }
}
