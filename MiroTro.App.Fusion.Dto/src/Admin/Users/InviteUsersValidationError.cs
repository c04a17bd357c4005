/*
 * Validation error for inviting users: it extends ValidationError with one FusionExceptionType
 * result per email address.
 */
namespace MiroTro.App.Fusion.Dto.Admin.Users
{
    using MiroTro.App.Base.Dto;
    using MiroTro.Exceptions;

    public class InviteUsersValidationError : ValidationError
    {
        public EmailValidationDto[] EmailValidations { get; set; }
    }

    public class EmailValidationDto
    {
        public string EmailAddress { get; set; }

        public FusionExceptionType Validation { get; set; }
    }
}
