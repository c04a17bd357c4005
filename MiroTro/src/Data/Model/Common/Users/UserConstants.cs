/*
 * User field length limits, result counts and password rules. Each Min/Max pair bounds one field.
 */
namespace MiroTro.Data.Model.Common.Users;

public static class UserConstants
{
    public const int KeyMaxLength = 128;
    
    public const int MinEmailAddressLength = 5;

    public const int MaxEmailAddressLength = 255;

    public const int MinPasswordLength = 4;

    public const int MaxPasswordLength = 255;

    /// <summary>
    /// Four lookaheads each require at least one lowercase letter, uppercase letter, digit and
    /// listed symbol. The final class then admits only those characters, so spaces or accented
    /// letters fail. For example, "Abc1!" passes, and "abc1!" fails for lacking an uppercase
    /// letter.
    /// </summary>
    public static string PasswordRegularExpression =
        @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[~!@#$£%^&*_\-+=`|(){}[\]:;""'<>,.?\/\\])[A-Za-z\d~!@#$£%^&*_\-+=`|(){}[\]:;""'<>,.?\/\\]+$";

    public const int MinUserNameLength = 3;

    public const int MaxUserNameLength = 255;

    public const int MaxFirstOrLastNameLength = 50;

    public const int MinFirstOrLastNameLength = 1;

    public const int MaxPositionLength = 50;

    public const int MaxWorkPhoneLength = 50;

    public const int MaxOrganizationLength = 255;

    public const int MaxQuestionLength = 512;

    public const int MaxQuestionAnswerLength = 255;

    public const int MaxTitleLength = 255;

    public const int MaxDepartmentLength = 255;

    public const int DefaultUsersResultCount = 10;
    
    public const int MaxAssignedTasksResultCount = 100;

    /// <summary>
    /// The regular expression above checks all four character types on its own, apart from this
    /// count.
    /// </summary>
    public const int PasswordComplexityCharacterTypesCount = 3;
}
