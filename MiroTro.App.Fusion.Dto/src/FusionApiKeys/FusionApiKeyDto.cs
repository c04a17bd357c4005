/*
 * Describes an API key as returned to clients: entity identity from the base class, the key and
 * its last characters, name and description, the associated and creating users, status, and expiry
 * in days and as a date.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.Auth;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.FusionApiKeys
{
    public class FusionApiKeyDto : EntityDto
    {
        public string Key { get; set; }

        /// <summary>
        /// Minimum and maximum length of 4 together demand exactly four characters, e.g. "x9Qa";
        /// null fails [Required].
        /// </summary>
        [Required]
        [MinLength(4)]
        [MaxLength(4)]
        public string KeyLast4 { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        [Required]
        public UserNameInfoDto AssociatedUser { get; set; }
        public UserNameInfoDto CreatedByUser { get; set; }
        public FusionApiKeyStatus Status { get; set; }
        public int ExpirationInDays { get; set; }

        [UserDateTimeZone]
        public DateTime ExpirationDate { get; set; }

        [UserDateTimeZone]
        public DateTime CreatedDate { get; set; }
    }
}
