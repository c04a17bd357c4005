/*
 * Validates passwords against the shared user password pattern. The default mismatch message is
 * replaced with one that lists the required character kinds.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Base.Dto.Attributes.Validation;

public class PasswordRegularExpressionAttribute : RegularExpressionAttribute
{
    public PasswordRegularExpressionAttribute() : base(UserConstants.PasswordRegularExpression)
    {
        ErrorMessage = "Password must contain at least one uppercase letter, one lowercase letter, one number, and one special character.";
    }
}
