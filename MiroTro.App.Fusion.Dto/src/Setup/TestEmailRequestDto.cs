/*
 * Carries one email address for a test email, checked by the attribute stack on Email, including
 * UserConstants' minimum and maximum email lengths.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Fusion.Dto.Setup
{
    public class TestEmailRequestDto
    {
        [TrimString]
        [RequiredEmpty]
        [EmailAddressValidation]
        [StringLength(UserConstants.MaxEmailAddressLength, MinimumLength = UserConstants.MinEmailAddressLength)]
        public string Email { get; set; }
    }
}
