using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.Data.Model.Common.PceSystem;

namespace MiroTro.App.Fusion.Dto.Setup
{
    /// <summary>
    /// Whitelist entry holding a from/to pair of addresses with an optional description; the 39
    /// character cap fits the longest textual IPv6 form.
    /// </summary>
    public class IpWhitelistRecordDto : EntityDto
    {
        /// <summary>
        /// In IP V6 address will have a max length of 39 chars.
        /// </summary>
        [Required]
        [StringLength(IpWhitelistConstants.MaxIpAdressLength, MinimumLength = IpWhitelistConstants.MinIpAdressLength)]
        public string FromIpAddress { get; set; }

        /// <summary>
        /// In IP V6 address will have a max length of 39 chars.
        /// </summary>
        [Required]
        [StringLength(IpWhitelistConstants.MaxIpAdressLength, MinimumLength = IpWhitelistConstants.MinIpAdressLength)]
        public string ToIpAddress { get; set; }

        /// <summary>
        /// Description may be empty but is capped at 128 characters.
        /// </summary>
        [RequiredEmpty]
        [MaxLength(IpWhitelistConstants.MaxDescriptionLength)]
        public string Description { get; set; }
    }
}
