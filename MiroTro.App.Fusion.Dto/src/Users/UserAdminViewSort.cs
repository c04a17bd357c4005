/*
 * Sort keys for the user admin view in the signed scheme: ascending keys run 1 to 15 with no gaps,
 * and each Desc twin is the negation.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Users
{
    [SwaggerIncludeType]
    public enum UserAdminViewSort
    {
        [SwaggerEnumValue(
            "This sorts by first name followed by last name of the user",
            "Note",
            "This data is based on the user name representation context at the time of execution of the view command",
            EnumValueCellStyle.Note)]
        UserFullName = 1,
        /// <summary>
        /// UserFullName, Department, Role and Organization have the same numbers here as in
        /// UserLoadViewSort, but Calendar does not: 15 here, 27 there.
        /// </summary>
        UserManagers,
        UserGroups,
        Department,
        Role,
        Organization,
        Username,
        Email,
        CreatedTime,
        LastLoginTime,
        UserType,
        ClientLicenseType,
        ClientLastLoginTime,
        ClientLastLoginVersion,
        Calendar,

        /// <summary>
        /// CalendarDesc is -15 and the list runs in reverse down to UserFullNameDesc at -1.
        /// </summary>
        CalendarDesc = -Calendar,
        ClientLastLoginVersionDesc = -ClientLastLoginVersion,
        ClientLastLoginTimeDesc = -ClientLastLoginTime,
        ClientLicenseTypeDesc = -ClientLicenseType,
        UserTypeDesc = -UserType,
        LastLoginTimeDesc = -LastLoginTime,
        CreatedTimeDesc = -CreatedTime,
        EmailDesc = -Email,
        UsernameDesc = -Username,
        OrganizationDesc = -Organization,
        RoleDesc = -Role,
        DepartmentDesc = -Department,
        UserGroupsDesc = -UserGroups,
        UserManagersDesc = -UserManagers,
        UserFullNameDesc = -UserFullName
    }
}
