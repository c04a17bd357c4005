using System;
using System.Collections.Generic;
using System.Linq;

namespace MiroTro.Exceptions
{
    // Intervals for each exception category
    // User errors: 65536*1,  65536*2-1
    // Authorization errors: 65536*15,  65536*16-1
    //
    public enum FusionExceptionType
    {
        /// <summary>
        /// None is zero, so it is the value a default or uninitialised FusionExceptionType holds.
        /// Every real code sits at 65536 * category + index, with the category in the upper 16 bits
        /// and the index in the lower 16. For example, UserNotExists = 65536 * 1 + 1 = 65537. Then
        /// 65537 &gt;&gt; 16 gives category 1, and 65537 &amp; 0xFFFF gives index 1. A code with
        /// index 0, such as UsersErrors, names the category itself rather than a specific error.
        /// </summary>
        None = 0
        // User errors

        , UsersErrors = 65536*1
        //1 User does not exist
        , UserNotExists = 65536 * 1 + 1
        //2 You don't have permission create an account
        , UserNoCreatePermission = 65536 * 1 + 2
        //3 Password is too short
        , UserPasswordIsShort = 65536 * 1 + 3

        //4 Password does not meet account complexity settings. Try another password. An efficient password is eight or more characters including two of the following character types: uppercase characters, lowercase characters, numbers, and symbols
        , UserPasswordIsNotComplex = 65536 * 1 + 4

        //5 Password contains symbols that are not allowed. Ensure that the password only contains numbers and/or letters (A-Z, a-z) and/or allowed symbols and try again. Allowed symbols are @^&=+-_*
        , UserPasswordContainsNotAllowedSymbol = 65536 * 1 + 5

        //6 Password contains a partial username, family name, or given name. Passwords must not contain part of a user's logon name (User1) or all of it (User1234). If the user account does not have a logon name, the first and last names (John Smith) are also checked.
        , UserPasswordHasPartOfName = 65536 * 1 + 6

        //7 The username is already in use
        , UserDuplicate = 65536 * 1 + 7

        //8 Password is not allowed. It must be different than your current password.
        , UserPasswordIsSimilarToPrevious = 65536 * 1 + 8

        //9 Password has been already used. Use another password.
        , UserPasswordAlreadyUsed = 65536 * 1 + 9

        //10 Phone number is not valid
        , UserPhoneNotValid = 65536 * 1 + 10

        //11 User's password is the same as current
        , UserPasswordIsSameAsCurrent = 65536 * 1 + 11

        // 12 List of users can not be updated if ListMode is All
        , UserUpdateListModeIsNotValid = 65536 * 1 + 12

        // 13 NPT settings are not valid
        , UserNptOptionsIsNotValid = 65536 * 1 + 13

        //14 Password is not valid
        , UserPasswordIsNotValid = 65536 * 1 + 14

        // 15 TimeZone id isn't valid
        , UserTimeZoneIsNotValid = 65536 * 1 + 15

        //16 Account status is not valid
        , UserAccountStatusIsNotValid = 65536 * 1 + 16

        //17 UserEntity with such name already exists
        , UserNameDuplicate = 65536 * 1 + 17

        //18 UserEntity with such email already exists
        , UserEmailDuplicate = 65536 * 1 + 18

        //19 User can't change the status of his/her own account
        , UserOwnAccountStatusCantBeChanged = 65536 * 1 + 19

        //20 Users can't be deleted
        , UserCantDeleteUsers = 65536 * 1 + 20

        //21 User password change rejected via using windows authentication
        , UserPasswordChangeRejectViaUsingWindowsAuthentication = 65536 * 1 + 21

        //22 User password reset rejected via using windows authentication
        , UserPasswordResetRejectViaUsingWindowsAuthentication = 65536 * 1 + 22

        //23 User password is required
        , UserPasswordIsRequired = 65536 * 1 + 23

        // 24 Limited license can't be assigned to user
        , UserOwnLimitedLicenseCantBeChanged = 65536 * 1 + 24

        // 25 User's password options change rejected via using Windows authentication
        , UserPasswordOptionsChangeRejectViaUsingWindowsAuthentication = 65536 * 1 + 25

        // 26 Assignment start must be specified before setting assignment limit/efficiency
        , UserAssignmentStartShouldBeSpecified = 65536 * 1 + 26

        // 27 De-activated users cannot be assigned to a Task
        , UserDeactivatedUserCantBeAssignedToTask = 65536 * 1 + 27

        // 28 De-activated managers cannot be assign
        , UserDeactivatedManagerCantBeAssigned = 65536 * 1 + 28

        // 29 Email address provided in User's request is not equal to the requested one
        , UserRequestEmailDuplicate = 65536 * 1 + 29
        // 30 Invitation link has expired
        , UserInvitationLinkHasExpired = 65536 * 1 + 30

        // 31 User account is Windows Authentication
        , UserWindowsAuthenticationIsNotAllowed = 65536 * 1 + 31

        // 32 Username and Password is not allowed to update if user accont is Windows Authentication
        , UserUsernamePasswordNotAllowedToUpdateWithWindowsAuthentication = 65536 * 1 + 32

        //33 Username is required
        , UserUsernameIsRequired = 65536 * 1 + 33

        //34 Email is not valid
        , UserEmailIsNotValid = 65536 * 1 + 34

        //35 Email exceeded max length
        , UserEmailMaxLengthExceeded = 65536 * 1 + 35

        //36 Email is required
        , UserEmailIsRequired = 65536 * 1 + 36

        //37 You must verify your email address to login.
        , UserEmailIsNotVerified = 65536 * 1 + 37

        //38 User not invited. Please contact your manager
        , UserHasNotBeenInvited = 65536 * 1 + 38

        //-----------------------------------------------//

        , PermissionsErrors = 65536 * 2
        // 1 You can't add duplicate organization permissions for the same user/user group
        , PermissionOrganizationDuplicate = 65536 * 2 + 1

        // 2 You can't add duplicate system permissions for the same user/user group
        , PermissionSystemDuplicate = 65536 * 2 + 2

        // 3  Project doesn't exist, or you don't have permission for viewing it
        , PermissionProjectNotExists = 65536 * 2 + 3

        // 4  Task doesn't exist, or you don't have permission for viewing it
        , PermissionTaskNotExists = 65536 * 2 + 4
        //You don't have permission for adding project template or project
        //if isTemplate = false then customMessage = project template else project  
        , PermissionOrganizationNoAddProjectPermission = 65536 * 2 + 5

        // You don't have permission for viewing scheduler resources
        , PermissionNoViewResourcesPermission = 65536 * 2 + 6

        // You don't have permission for viewing project
        , PermissionNoViewProjectPermission = 65536 * 2 + 7

        // You don't have permission for viewing project name
        , PermissionNoViewNameProjectPermission = 65536 * 2 + 8

        // You don't have permission to update project/project schedule
        , PermissionNoUpdateProjectPermission = 65536 * 2 + 9

        // You don't have permission for viewing task
        , PermissionNoViewTaskPermission = 65536 * 2 + 10

        // You don't have permission to update scheduled task/change request
        , PermissionNoUpdateTaskPermission = 65536 * 2 + 11

        //34 Organization doesn't exist
        , PermissionOrganizationNotExists = 65536 * 2 + 12

        //35 System doesn't exist
        , PermissionSystemNotExists = 65536 * 2 + 13

        // Permission Set has to be assigned to user or user group
        , PermissionSetHasToBeAssignedToUserOrUserGroup = 65536 * 2 + 14

        // "You don't have manager permission to perform this action"
        , PermissionYouDonotHaveManagerPermission = 65536 * 2 + 15

        //18 You are trying to grant more permission than you have + reason
        , PermissionYouAreTryingToGrantMorePermissionThanYouHave = 65536 * 2 + 16
        //19 You don't have permission. You should have System Administrator permission for this account
        , PermissionYouDonotHaveSystemAdminPermission = 65536 * 2 + 17
        //20 You don't have permission for viewing user's details of this user account
        , PermissionYouDonotHavePermissionToViewUserDetails = 65536 * 2 + 18
        // You don't have permission. You should have System Administrator or Organization Administrator permission for managing users
        , PermissionYouDonotHaveAdminPermission = 65536 * 2 + 19
        // You don't have permission for resetting user's passwords
        , PermissionNoResetPasswordPermission = 65536 * 2 + 20
        // You don't have permission for updating the user's group
        , PermissionNoUpdateUserGroupPermission = 65536 * 2 + 21
        // You don't have permission for updating the user's details
        , PermissionNoUpdateUserDetailsPermission = 65536 * 2 + 22
        // You don't have permission for updating the user's desktop app licensing
        , PermissionNoUpdateUserDesktopAppLicensingPermission = 65536 * 2 + 23
        // You don't have permission for updating the user's password options
        , PermissionNoUpdateUserPasswordOptionsPermission = 65536 * 2 + 24
        // You don't have permission for updating the user's organization
        , PermissionNoUpdateUserOrganizationPermission = 65536 * 2 + 25
        // You don't have permission for updating the organization's NPT settings
        , PermissionNoUpdateNptOrganizationPermission = 65536 * 2 + 26
        // Existing system permission specified
        , PermissionExistingSystemPermission = 65536 * 2 + 27
        // Existing organization permission specified
        , PermissionExistingPermissionOrganization = 65536 * 2 + 28
        // You have to select at least one permission
        , PermissionNoPermissionWasSelected = 65536 * 2 + 29
        // If organization was changed to another organization, then permission add as new record but all other fields will not be touched
        , PermissionOrganizationCannotBeModifiedForExistingRecord = 65536 * 2 + 30
        // "You don't have permission for viewing user group's details"
        , PermissionYouDoNotHavePermissionToViewUserGroupDetails = 65536 * 2 + 31
        // "You don't have any user organization permission"
        , PermissionNoUserOrganizationPermission = 65536 * 2 + 32
        // "Projects or Project Groups must be selected"
        , PermissionProjectsOrProjectGroupsMustBeSelected = 65536 * 2 + 33
        // "Resource/Resource Group or Task Group or Assignee must be selected"
        , PermissionResourceResourceGroupTaskGroupAssigneeMustBeSelected = 65536 * 2 + 34

        // 68 "You don't have permission to view Endpoint"
        , PermissionNoViewEndpointPermission = 65536 * 2 + 35

        // 69 "You don't have permission to view Comment"
        , PermissionNoViewCommentPermission = 65536 * 2 + 36
        // "You don't have permission to delete reaction"
        , PermissionNoDeleteReactionPermission = 65536 * 2 + 37
        // "You don't have permission to view TaskHistory"
        , PermissionNoViewTaskHistoryPermission = 65536 * 2 + 38
        // "You don't have permission to delete comment"
        , PermissionNoDeleteCommentPermission = 65536 * 2 + 39
        // "You don't have permission for the resource's team lead"
        , PermissionNoTeamLeadPermission = 65536 * 2 + 40
        , PermissionToCreateOrRemoveTemplates = 65536 * 2 + 41

        //---- USER GROUPS ------------------------------//

        , UserGroupErrors = 65536 * 3
        // 9 UserGroup does't exist, or you don't have permission to view it
        , UserGroupNotExists = 65536 * 3 + 1
        // 60	You cannot add members to a private user group
        , UserGroupIsPrivate = 65536 * 3 + 2
        //11 UserGroup with specified name already exists in specified organization or overall
        , UserGroupNameDuplicate = 65536 * 3 + 3
        //12 User Group name should be in the range [1..255] length
        , UserGroupNameWrongLength = 65536 * 3 + 4

        //---- ORGANIZATIONS ---------------------------//

        , OrganizationsErrors = 65536 * 4
        // 13 Organization doesn't exist, or you don't have permission to view it
        , OrganizationNotExists = 65536 * 4 + 1
        // 14 Organization with specified name already exists
        , OrganizationNameDuplicate = 65536 * 4 + 2
        // 15 Organization can't be deleted, because of you have users or projects in this organization
        , OrganizationCantDelete = 65536 * 4 + 3 

        //---- PROJECTS ---------------------------------//

        , ProjectsErrors = 65536 * 5
        // 16	Project not exists, or you don't have permission to view it
        , ProjectNotExists = 65536 * 5 + 1

        // 17	Project is deactivated. Please activate project for work with it
        , ProjectIsDeactivated = 65536 * 5 + 2

        // 18	Project or project's update is locked by system
        , ProjectLockedBySystem = 65536 * 5 + 3

        // 19	Project or project's update is locked by user
        , ProjectLockedByUser = 65536 * 5 + 4

        // 20	Project need to be locked before updating
        , ProjectCheckOutWasNotPerformed = 65536 * 5 + 5

        // 21	Project have been already locked by Check-Out
        , ProjectCheckOutWasAlreadyPerformed = 65536 * 5 + 6

        //22	Project need to be locked before updating
        , ProjectCheckInWasNotPerformed = 65536 * 5 + 7

        //23 Project failed to lock
        , ProjectLockFailed = 65536 * 5 + 8

        //24	General error in project name
        , ProjectNotValidName = 65536 * 5 + 9

        //25	Project with same Abbreviation, but different name already exists
        , ProjectDuplicateAbbrev = 65536 * 5 + 10

        //26	Project with specified name already exists in specified organization
        , ProjectDuplicateName = 65536 * 5 + 11
        //27	Can't activate project, because, it's already active
        , ProjectIsActive = 65536 * 5 + 12
        //28	Can't deactivate project, because, it's new
        , ProjectIsNew = 65536 * 5 + 13
        //29	Can't deactivate project, because, it has active subprojects
        , ProjectCantChangeActiveState = 65536 * 5 + 14

        //30	Update to History item for ProjectId not exists
        , ProjectUpdateHistoryNotExist = 65536 * 5 + 15
        //31	Projects is in different organizations
        , ProjectsInDifferentOrganization = 65536 * 5 + 16

        //	Project Abbreviations cannot contain hyphen characters.
        , ProjectAbbrevCannotContainHyphen = 65536 * 5 + 17

        // Project is subproject and doesn't support this operation
        , ProjectIsSubproject = 65536 * 5 + 18

        // Subproject is locked by update 
        , ProjectSubprojectIsLocked = 65536 * 5 + 19

        //Cannot delete CheckIn history item
        , ProjectHistoryCannotDeleteCheckIn = 65536 * 5 + 20

        // Cannot delete CheckOut history item
        , ProjectHistoryCannotDeleteCheckOut = 65536 * 5 + 21

        // Cannot delete Recent history item
        , ProjectHistoryCannotDeleteRecent = 65536 * 5 + 22

        // Cannot delete Recent Reschedule history item
        , ProjectHistoryCannotDeleteRecentReschedule = 65536 * 5 + 23

        // Filter have multiple date range filters
        , ProjectFilterMultipleDate = 65536 * 5 + 24

        // Project cannot use program for scheduling because program includes orphaned or unreferenced subprojects 
        , ProjectProgramIsNotAllowed = 65536 * 5 + 25

        // ScheduleUpdatePolicyForWeekdays is present but no ScheduleUpdatePolicyForTimeOfDay is specified, so the policy is not satisfied
        , ProjectScheduleUpdatePolicyInvalidTimeOfDayFormat = 65536 * 5 + 26

        // Backup not exists ,not is scheduling, or was changed
        , ProjectBackupNotExists = 65536 * 5 + 27

        // PreviousProjectUpdateId must be less than ProjectUpdateId
        , ProjectPreviousProjectUpdateIdMustBeLessThanProjectUpdateId = 65536 * 5 + 28

        // Project doesn't have an mpp file.
        , ProjectDoesNotHaveAnMppfile = 65536 * 5 + 29

        // Change has been submitted
        , ProjectChangeSubmitted = 65536 * 5 + 30

        // The project does not contain any endpoints
        , ProjectDoesNotHaveAnyEndpoints = 65536 * 5 + 31

        // The project has been scheduled in the context of program which contain it
        , ProjectHasBeenScheduledWithProgram = 65536 * 5 + 32

        // IsReferenced is false and it belongs to program Id and should not be deleted
        , ProjectIsOrphanedSubproject = 65536 * 5 + 33

        // IsReferenced is true, but it doesn't belong to any program PsProgId
        , ProjectIsUnreferencedSubproject = 65536 * 5 + 34

        // Scheduling options cannot be customized for subprojects
        , ProjectSchedulingOptionsCannotBeSetForSubprojects = 65536 * 5 + 35

        // Duration options cannot be customized for subprojects
        , ProjectDurationOptionsCannotBeSetForSubprojects = 65536 * 5 + 36

        // Selected project calendar is not a standard calendar 
        , ProjectDoesNotHaveStandardCalendar = 65536 * 5 + 37

        // Failed to copy project
        , ProjectCopyFailed = 65536 * 5 + 38

        // Failed to add project
        , ProjectAddFailed = 65536 * 5 + 39
        
        //---- PROJECTS GROUPS---------------------------//

        , ProjectsGroupErrors = 65536 * 6

        // 31	Project group doesn't exist, or you don't have permission to view it
        , ProjectGroupNotExist = 65536 * 6 + 1

        // 32	ProjectEntity Group with specified name already exists in specified organization or overall
        , ProjectGroupNameDuplicate = 65536 * 6 + 2

        // 33	Project Group name should be in the range [1..255] length
        , ProjectGroupNameWrongLength = 65536 * 6 + 3

        // 34	Project Group is in different organization
        , ProjectGroupsInDifferentOrganization = 65536*6+4

        //--------TASK GROUPS------------------------------//

        , TaskGroupErrors = 65536*7
        // 35	TaskEntity Group does't exist, or you don't have permission to view it
        , TaskGroupNotExists = 65536*7+1

        // 36	TaskEntity Group does't exist, or you don't have permission to view it
        , TaskGroupNotExistsOrNoPermission = 65536*7+2
        
        //37	TaskEntity group should belong same organization
        , TaskGroupsShouldBeBelongSameOrganization = 65536*7+3

        //38	TaskGroup with specified name already exists in specified organization
        , TaskGroupNameDuplicate = 65536 * 7 + 4
        //39	TaskGroup name should has length between 1 and 255
        , TaskGroupNameWrongLength = 65536 * 7 + 5

        //-------- SchedulerResourceGroup-------------------//
        , ResourceGroupErrors = 65536 * 8
        //40	SchedulerResourceGroup does't exist, or you don't have permission to view it
        , ResourceGroupNotExists = 65536 * 8 + 1

        //41	SchedulerResourceGroup with specified name already exists in specified organization or overall
        , ResourceGroupNameDuplicate = 65536 * 8 + 2

       //42 SchedulerResourceGroup name should has length between 1 and 255
       , ResourceGroupNameWrongLength = 65536 * 8 + 3

        // Scheduler resource groups should be in the same organization
        , ResourceGroupsShouldBeBelongSameOrganization = 65536 * 8 + 4

        //---------- SCHEDULER(M.E.S.S.I.A.H)-------------------//

        , SchedulerErrors = 65536 * 9


        //1	File is empty
        , SchedulerEmptyFile = 65536 * 9 + 1

        //2	Project Name is empty
        , SchedulerEmptyProjectName = 65536 * 9 + 2

        //3	Specified task already exists in project
        , SchedulerDuplicateProject = 65536 * 9 + 3

        //4 CheckIn input is not valid
        , SchedulerCheckInInputNotValid = 65536 * 9 + 4

        //5 SchedulerNPT project name already not is use by user
        , SchedulerProjectNameNPTAlreadyUsed = 65536 * 9 + 5

        // 6 Project is not compatible with MiroTro 14. Please use MiroTro 14 for scheduling this project or migrate to latest Futura by opening it.
        , SchedulerProjectIsNotCompatibleWithMiroTro14 = 65536 * 9 + 6

        //7 Project Update failed
        , SchedulerProjectUpdateFailed = 65536 * 9 + 7

        //----- PCSERVER ---------------------------//
        , PcServerErrors = 65536 * 10

        // 1 Cant find global template 
        , PcServerCantObtainGlobalTemplate = 65536 * 10 + 1

        // 2 Cannot get Project Data Master Files
        , PcServerCantObtainProject = 65536 * 10 + 2

        // 3 Cant add project
        , PcServerCantAddProject = 65536 * 10 + 3

        // 4 Cant run Task State Calculator Information
        , PcServerCantRunTaskStateCalculator = 65536 * 10 + 4

        // 5 Cant Calculate Impact Chain
        , PcServerCantCalculateImpactChain = 65536 * 10 + 5

        // 6 Error Copy Project
        , PcServerCantCopyProject = 65536 * 10 + 6

        //----TASK ----------------------//
        , TaskErrors = 65536 * 11

        // 1	Task doesn't exist
        , TaskNotExists = 65536 * 11 + 1

        // 2	You don't have permission to assign user
        , TaskCantAssignUser = 65536 * 11 + 2

        // 3	Task is locked for update
        , TaskIsLockedForUpdate = 65536 * 11 + 3

        // 4	Updated task description not specified
        , TaskSummaryNotExists = 65536 * 11 + 4

        // 5	Impossible to set focus task status: task not started
        , TaskIsFocusAndNotStarted = 65536 * 11 + 5

        // 6	Impossible to start task: remaining duration is 0
        , TaskRemainingDurationIsZero = 65536 * 11 + 6

        // 7	Impossible to set focus task status, while task is completed
        , TaskIsFocusAndCompleted = 65536 * 11 + 7

        // 8 	Impossible to set completed status, while task has NotStarted status
        , TaskCantChangeState = 65536 * 11 + 8

        // 9	Wrong duration specified
        , TaskWrongDurations = 65536 * 11 + 9

        // 10 snapIn is not valid.Duration should be in the range[0..336.00:00]. uses format "DD.HH: MM: SS"
        , TaskWrongDurationFormat = 65536 * 11 + 10

        // 11	Impossible to set focus task status, while task is blocked
        , TaskIsFocusAndBlocked = 65536 * 11 + 11

        // 12	Impossible to set focus task status, while task has no assignee
        , TaskFocusTaskHasNoAssignedUser = 65536 * 11 + 12

        // 13	Impossible to set focus status for milestone task 
        , TaskMilestoneTaskCantBeFocus = 65536 * 11 + 13

        // 14	Task Name is empty
        , TaskNameIsEmpty = 65536 * 11 + 14

        // 15	Impossible to change assigned user on non-project task because this task has no assigned user
        , TaskNonProjectTaskHasNoAssignedUser = 65536 * 11 + 15

        // 16	Only ALAP and ASAP constraint types are supported for checklist summaries
        , TaskWrongConstraintType = 65536 * 11 + 16

        // 17	Specify either both constraint date and constraint type or clear both constraint date and constraint type
        , TaskWrongConstraintDate = 65536 * 11 + 17

        // 18	TaskEntity Status Comment is greater than maximum size that is allowed
        , TaskStatusCommentIsTooLarge = 65536 * 11 + 18

        // 19	You cannot manually update priority when project is in Level Priorities mode
        , TaskCannotUpdateManualPriority = 65536 * 11 + 19

        //20  You can't update ProjectEntity Notes for this projectType
        , TaskNotesAreNotEditable = 65536 * 11 + 20

        //21 You don't have permission for this action
        , TaskNoSpecialPermission = 65536 * 11 + 21

        // 22 Update Private tasks not supported on task unless added by current user
        , TaskCantBePrivate = 65536 * 11 + 22

        //23 Actual finish date is not specified
        , TaskNoActualFinishDate = 65536 * 11 + 23

        //24 Actual Start date is not specified
        , TaskNoActualStartDate = 65536 * 11 + 24

        // 25 Cannot invoke Task Update on checklist tasks from here. Please invoke Checklist Bulk Update instead.
        , TaskChecklistTaskCannotBeDeletedDirectly = 65536 * 11 + 25

        // 26	You did not specify the reason for blocking a task by "Other" 
        , TaskUnspecifiedBlockedReason = 65536 * 11 + 26

        // 27 Non-checklist task should have non-zero duration. (Parameter 'items[2]')
        , TaskNonChecklistTaskShouldHasDuration = 65536 * 11 + 27

        // 28 You cannot specify elapsed duration for this task since it is not in an elapsed eligible checklist. To specify elapsed duration for this task, first update the checklist to make it eligible for elapsed durations. (Parameter 'items[0]')
        , TaskChecklistTaskCannotSpecifyElapsedDurationForThisTask = 65536 * 11 + 28

        // 29 You cannot specify non elapsed duration for this task since it is in an elapsed eligible checklist task. (Parameter 'items[0]')
        , TaskChecklistTaskCannotSpecifyNonElapsedDurationForThisTask = 65536 * 11 + 29

        // 30  Parameter 'items[0]' must refer to a checklist task in a non-project checklist or the non-project checklist summary itself. Ensure that the task you are updating is referring to the correct ids.
        , TaskChecklistTaskNotInChecklist = 65536 * 11 + 30

        //31	ChecklistTask's ids must not be duplicate
        , TaskChecklistTaskDuplicateIds = 65536 * 11 + 31

        // 32	You must specify all items in an elapsed eligible checklist to use elapsed durations. (Parameter 'items')
        , TaskChecklistTaskHasMixOfElapsedAndNonElapsedDurations = 65536 * 11 + 32

        // 33 Task Assigned User cannot be changed for Summary task
        , TaskCantAssignUserTaskIsSummary = 65536 * 11 + 33

        // 34 Task Assigned User cannot be changed for LinkedTask task
        , TaskCantAssignUserTaskIsReference = 65536 * 11 + 34

        // 35 You cannot directly update private tasks that have a parent task with a different assignee than the task's assignee. Try updating the parent task instead.
        , TaskPrivateParentTaskHasDifferentAssignee = 65536 * 11 + 35

        // 36 Automatically added parent task for private task does not exist.
        , TaskParentTaskNotExist = 65536 * 11 + 36

        //Do not can specify multiple projected start filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleProjectedStart = 65536 * 11 + 37

        //Do not can specify multiple lastupdate filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleLastUpdate = 65536 * 11 + 38

        // The current user is required to be assigned for this filter, but the current user is not an assigned user
        , TaskFilterAssignedUserShouldBeCurrent = 65536 * 11 + 39

        // Impossible to set blocked and completed status similtaneously
        , TaskIsBlockedAndCompleted = 65536 * 11 + 40

        //Filter do multiple Actual start filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleActualStart = 65536 * 11 + 41

        //Filter do multiple Actual Finish filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleActualFinish = 65536 * 11 + 42

        //history Wrong update type
        , TaskHistoryWrongUpdateType = 65536 * 11 + 43

        //Task State Is Not Valid
        , TaskStateIsNotValid = 65536 * 11 + 44

        //You can't bulk update tasks if project is deactivated
        , TaskCantUpdateProjectIsDeactivated = 65536 * 11 + 45


        // 46 You cannot specify value for this property when task is not project task
        , TaskNonProjectTaskNoValueSpecifiedForOrganization = 65536 * 11 + 46

        // 47 The value of IncludeAllAssignmentsWithNoSingleAssignedUser should be true
        , TaskFilterIncludeAllAssignmentsWithNoSingleAssignedUser = 65536 * 11 + 47

        // 48 Actual finish date doesn't support the specified comparison operator when value of Actual finish date is null.
        , TaskFilterActualFinishFilterWrongComparisonOperatorUsedWhenNullValue = 65536 * 11 + 48

        // 49 ResourceId should be provided
        , TaskCantUpdateResourceIdNotProvided = 65536 * 11 + 49

        // 50 Resource Name or ResourceId should be provided
        , TaskCantUpdateResourceNameOrIdNotProvided = 65536 * 11 + 50

        // 51 Cannot update Resources: Duplicate input
        , TaskCantUpdateResourcesDuplicate = 65536 * 11 + 51

        // 52 Cannot update Resources: Resources do not exist
        , TaskCantUpdateResourcesNotExist = 65536 * 11 + 52

        // 53 When setting task state to completed, the duration of the task should be greater than 0.
        , TaskSettingStateCompletedAndDurationMoreThanNull = 65536 * 11 + 53

        // 54 When setting task state to started or not started, the remaining duration of the task should be greater than 0.
        , TaskSettingStateStartedOrNotStartedAndDurationEqualZero = 65536* 11 + 54

        // 55 ParentTask's organization for Checklist task can not be updated
        , TaskOrganizationCannotBeChangedForChecklistTask = 65536* 11 + 55

        // 56 ParentTask cannot be checklist task
        , TaskParentTaskCannotBeChecklistTask = 65536* 11 + 56

        // 57 Task `VIEW_NPT` cannot be used as NptPermissionType 
        , TaskCannotHaveNptPermissionType = 65536* 11 + 57

        // 58 You cannot specify non-zero duration for this task, since it is in an elapsed-eligible checklist and belongs to a parent task with the duration autocalculated from the checklist.
        , TaskParentTaskCannotHasDurationAutoCalculatedFromChecklist = 65536 * 11 + 58

        // 59 You cannot add users to view the permissions of a Task unless you have specifically claimed NPT_VISIBILITY at the organization or system level.
        , TaskNptViewPermissionUserGroupsIsNotProvided = 65536 * 11 + 59

        // 60 Task's duration could not be 0ms
        , TaskDurationCannotBeZero = 65536 * 11 + 60

        // 61 Impossible to set duration for milestone task
        , TaskMilestoneDurationCannotBeSet = 65536 * 11 + 61

        // 62 Milestones cannot be NPT.
        , TaskMilestoneCannotBeNpt = 65536 * 11 + 62

        // 63 Milestone TaskType cannot be changed
        , TaskMilestoneWrongTaskType = 65536 * 11 + 63

        // 64 Task must be backlog before changing predecessor
        , TaskMustBeInTheBacklog = 65536 * 11 + 64

        // 65 You cannot set scheduling priority for non-project checklist or checklist summary
        , TaskCannotSetSchedulingPriorityForNonProjectChecklistSummary = 65536 * 11 + 65

        // 66 You cannot link to a task in a different project.
        , TaskYouCannotLinkToATaskInADifferentProject = 65536 * 11 + 66

        // 67 You cannot link to a checklist task. You must link to the parent task.
        , TaskYouCannotLinkToAChecklistTask = 65536 * 11 + 67

        // 68 You cannot add a Successor link to a Buffered Endpoint
        , TaskYouCannotAddASuccessorLinkToABufferedEndpoint = 65536 * 11 + 68

        // 69 You cannot link the same task as both a Predecessor and Successor.
        , TaskYouCannotLinkTheSameTaskAsBothAPredecessorAndASuccessor = 65536 * 11 + 69

        // 70 The link cannot be added as it will create a loop in the network of tasks. Please review the links to ensure there are no loops.
        , TaskTheLinkCannotBeAddedBecauseItWillCreateALoopInTheNetworkOfTasks = 65536 * 11 + 70

        // 71 You cannot link to this task because it is a non-project task
        , TaskYouCannotLinkANonProjectTask = 65536 * 11 + 71

        // 72 You cannot add a duplicate link to the task
        , TaskYouCannotAddADuplicateLinkToTask = 65536 * 11 + 72

        // 73 Cannot Convert Task to EndPoint because ChecklistSummary is not in Checklist or it is Backlog or has no successors
        , TaskCannotConvertToEndpointNPTChecklistSummaryNotBacklogAndWithNoSuccessors = 65536 * 11 + 73

        // 74 Task of type milestone cannot be started.
        , TaskMilestoneTaskCannotBeStarted = 65536 * 11 + 74

        // 75 Organization on ChecklistTask should belong organization of summary checklist
        , TaskShouldBelongSameOrganization = 65536 * 11 + 75

        // 76 Description of goal is not in a valid format
        , TaskDescriptionInvalidJsonFormat = 65536 * 11 + 76

        // 77 Cannot edit notes on this type of tasks. Notes can be edited only on tasks in a project or completed tasks in a project that does not have elapsed eligible checklists.
        , TaskCannotUpdateNotes = 65536 * 11 + 77

        // 78 Task history with specified id does not exist.
        , TaskHistoryNotExist = 65536 * 11 + 78

        // 79 You cannot apply `TASK_DELETE` permission on `Summary` tasks directly. Instead, you can delete their `Standard` and `Milestone` successors.
        , TaskSummaryTaskCannotBeDeleted = 65536 * 11 + 79

        //Do not can specify multiple projected finish filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleProjectedFinish = 65536 * 11 + 80

        //Do not can specify multiple expanded start filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleExpandedStart = 65536 * 11 + 81

        //Do not can specify multiple expanded finish filter: In, NotIn, Equals, NotEquals, Between, NotBetween, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual
        , TaskFilterMultipleExpandedFinish = 65536 * 11 + 82

        //Project Template task cannot be active
        , TaskTemplateProjectTaskCantBeActive = 65536 * 11 + 83

        //----Storages ---------------//
        , StorageErrors = 65536 * 12
        //1 File Not Uploaded or Expired
        , StorageFileTokenNotExistsOrExpired = 65536 * 12 + 1
        //2 File Token Not Exists
        , StorageFileTokenNotExists = 65536 * 12 + 2
        //3 Storage File Token Not Expired
        , StorageFileTokenIsExpired = 65536 * 12 + 3

        //4 Storage attachment Not Exist
        , StorageAttachmentNotExist = 65536 * 12 + 4

        //5	Storage unsupported file format
        , StorageUnsupportedFileFormat = 65536 * 12 + 5

        //6	File not found at path attachment
        , StorageFileNotFound = 65536 * 12 + 6

        //7	File size exceeds maximum allowed limit
        , StorageFileSizeExceedsTheMaximumLimit = 65536 * 12 + 7

        //8 File Name is required
        , StorageFileNameIsRequired = 65536 * 12 + 8

        //9 File is malicious
        , StorageFileIsMalicious = 65536 * 12 + 9

        //---- Multi Tenancy -----------//
        , MultiTenancy = 65536 * 13
        , CurrentTenantIsNull = 65536 * 13 + 1
        // 2 Invalid tenant
        , InvalidTenant = 65536 * 13 + 2

        //------- ERRORS FROM SERVER/WEB API -----------//
        , ServerErrors = 65536 * 14

        // 1	Something went wrong. Please try again later.
        , ServerInternalError = 65536 * 14 + 1

        // 2	Test error exception.
        , ServerTestError = 65536 * 14 + 2

        // 3	Server Validation Error
        , ServerValidationError = 65536 * 14 + 3

        // 4	The resource you requested doesn't exist.
        , ServerEntityNotFoundError = 65536 * 14 + 4

        // 5  You are not allowed to access the data you requested.
        , ServerUnAuthorizedError = 65536 * 14 + 5

        // 6	Remotre call error
        , ServerRemoteCallError = 65536 * 14 + 6

        // 7	Access Denied
        , ServerForbiddenError = 65536 * 14 + 7

        // 8	Server is not available.
        , ServerIsNotAvailable = 65536 * 14 + 8

        // 9	API rate limit reached. Please try again later.
        , ServerApiRateLimitReached = 65536 * 14 + 9

        //10	Request failed: it is too large.
        , ServerJsonRequestSizeExceeded = 65536 * 14 + 10

        // 11 Insufficient system permissions to perform this action
        , ServerInsufficientPermissions = 65536 * 14 + 11

        // 12 File size exceeds 8 Mb. Please select a smaller file and try again.
        , ServerMspFileSizeExceeded = 65536 * 14 + 12
        //-------------------//
        , AuthErrors = 65536 * 15
        // 1	Authorization is not allowed, because, it's not under a SystemConfiguration.AuthorizationCode
        , AuthIsNotAllowed = 65536 * 15 + 1

        // 2  {0} Invalid refresh token
        , AuthInvalidRefreshToken = 65536 * 15 + 2

        // 3  You are already logged in as user '{0}'. Please log out and retry.
        , AuthYouAreAlreadyLoggedInAsUser = 65536 * 15 + 3

        // 4 Cannot login as '{0}'
        , AuthCantLoginAsUser = 65536 * 15 + 4

        // 5 {0}Windows Authentication Failed{1}
        , AuthWindowsAuthenticationFailed = 65536 * 15 + 5

        // -------------------//

        , CredibilityErrors = 65536 * 16, 
        // 1 Credibility Profile does not exist.
        CredibilityProfileNotExists = 65536 * 16 + 1,  

        // 2 CredibilityProfileId cannot be used with IsDefaultCredibilityProfile.
        CredibilityProfileIdCanNotBeUsedWithDefaultCredibilityProfile = 65536 * 16 + 2,  
        // 3 CredibilityProfileId cannot be updated for sub project 
        CredibilityProfileIdCanNotBeUpdatedForSubProject = 65536 * 16 + 3,  
        
        // 4 A FactorType has been provided multiple times in the request.
        CredibilityProfileRequestHasDuplicateFactorTypes = 65536 * 16 + 4, 
        
        // 5 Credibility Profile with specified name already exists.
        CredibilityProfileNameAlreadyExists = 65536 * 16 + 5, 

        // 6 You cannot set 'PerInstance' FactorType to be more than Max
        CredibilityProfileYouCannotSetPerInstanceMoreThanMax = 65536 * 16 + 6,
        
        /// <summary>
        /// From here on, members are separated by a trailing comma instead of a leading one. Either
        /// form compiles, but moving a member between the two styles must keep exactly one comma
        /// between neighbours. Endpoint codes start at 65536 * 17 = 1114112.
        /// </summary>
        EndpointErrors = 65536 * 17, 
        // You managed to reference one or more endpoints that doesn't exist or is not buffered. Restore the endpoint(s) if possible, or deleted the project impact. Buffered endpoints are defined using ""type"" = 4 and ""impact type"" = 5.
        EndpointIsNotExistOrIsNotBuffered= 65536*17+1,


        //  2 - You cannot delete an endpoint if it has predecessors
        EndpointWithPredecessorsCanNotBeDeleted = 65536 * 17 + 2,

        // 3 - This subproject cannot contain endpoints, because it is being referenced in a program.
        EndpointThisSubprojectCannotContainEndpointsBecauseItIsBeingReferencedInAProgram = 65536 * 17 + 3,

        //4 - Cannot update Critical task definition with no critical task definition per endpoint.
        EndpointCannotUpdateCriticalTaskDefinitionWithNoCriticalTaskDefinitionPerEndpoint = 65536 * 17 + 4,

        /// <summary>
        /// Buffer codes start at 65536 * 18 = 1179648. BufferCannotSpecifyElapsedDuration is index
        /// 5, so its value is 1179653.
        /// </summary>
        BufferErrors = 65536 * 18,
        // 1 You managed to reference a buffer (endpoint with isBuffered=true) that doesn't exist.
        BufferNotExist = 65536 * 18 + 1,
        //2 You managed to reference a buffer version (endpoint with isBuffered=true and isBufferVersion=true) that doesn't exist. 
        BufferVersionNotExist = 65536 * 18 + 2,
        //3 You managed to reference a buffer history (endpoint with isBufferHistory=true) that doesn't exist.
        BufferHistoryNotExist = 65536 * 18 + 3,
        // 5 You cannot specify elapsed duration for bufferhistory
        BufferCannotSpecifyElapsedDuration = 65536 * 18 + 5,
        // 6 bhDuration must be greater than 0 for buffer history endpoints..
        BufferDurationMustBeGreaterThanZero = 65536 * 18 + 6,
        // 7 StartDateProjected properties cannot be null for bufferhistory endpoints. Avoid specifying start date projected.
        BufferStartDateNotExist = 65536 * 18 + 7,
        // 8 bhduration properties cannot be null for bufferhistory endpoints. Avoid specifying start date projected.
        BufferDurationNotExist = 65536 * 18 + 8,

        /// <summary>
        /// Impact chain codes start at 65536 * 19 = 1245184.
        /// </summary>
        ImpactChainErrors = 65536 * 19,
        // 1 One or more task of the task chain illegally belong to the impact chain
        ImpactChainInvalidTask = 65536 * 19 + 1,

        // 2 The task end impact type must be F or E to have an impact chain
        ImpactChainNoImpactChain = 65536 * 19 + 2,

        // 3 The SLAC is stopping half way through. Make sure SLAC is able to reach the end by adding an endpoint to connect its start to its end.
        ImpactChainBrokenReference = 65536 * 19 + 3,

        //Multimedia
        MultimediaErrors = 65536*20,
        // 1 - Cannot load image
        MultimediaCantLoadImage = 65536 * 20 + 1,

        //Licensing
        LicenseErrors = 65536 * 21,
        // 1 You can't add more users than your license allows (this error occures when you try set up in your license policy setting 'UsersCountLimit' parameter with big valiue.
        LicenseActiveUsersCountExceeded = 65536 * 21 + 1,

        // 2 Superadmin can't have more active project than license policy
        LicenseActiveProjectsCountExceed = 65536 * 21 + 2,

        // 3 Tryng to make license policy that expires
        LicenseExpirationDateExceeded= 65536 * 21 + 3,

        // 4 Super admin could not have clien license policy
        LicenseTypeIsNotValid = 65536 * 21 + 4,

        // 5  Trying to set machine count parameter in license bigger then is currently alowed
        LicenseClientCountExceeded = 65536 * 21 + 5,

        // 6 Trying to exceed amount of limited users than is currently alowed
        LicenseActiveLimitedUsersCountExceeded = 65536 * 21 + 6,

        // 7 Limited user is not valid for this action
        LicenseIsNotValidForLimitedUser = 65536 * 21 + 7,
        /// <summary>
        /// MyTeam codes start at 65536 * 22 = 1441792.
        /// </summary>
        MyTeamErrors = 65536 * 22,
        // 1 Sort order type is wrong
        MyTeamSortOrderTypeIsWrong = 65536 * 22 + 1,

        // System options
        SystemOptionsErrors = 65536 * 23,
        // 1 - You cant logon using windows authentication on this computer
        SystemOptionsCannotTurnOnWindowsAuthentication = 65536 * 23+1,
        // 2 - Timezone can not be null 
        SystemOptionsTimeZoneCannotBeNull = 65536 * 23+2,
        // 3 - Cannot update project timezone: icorrenct SystemTimeZoneId property
        SystemOptionsCannotUpdateProjectZoneIsNotValid = 65536 * 23 + 3,

        // Resources
        ResourceErrors = 65536 * 24,
        // You requested a record that does not exist in the project
        ResourceNotInProject = 65536 * 24 + 1,
        // You requested resource that don't exist
        ResourceNotExist = 65536 * 24 + 2,

        //resources should be in the same organizations
        ResourcesShouldBeBelongSameOrganization = 65536 * 24 + 3,

        // ParentId attribute is incorrect: Loop object Parent-Child is detected in scheduler resource 
        ResourceParentChildLoopIsDetected = 65536 * 24 + 4,

        // It should be more availability records specified for resource.
        ResourceAvailabilitiesIsEmpty = 65536 * 24 + 5,

        // For scheduler resource availability from date should be less than to date
        ResourceAvailabilityWrongDate = 65536 * 24 + 6,

        // ResourceEntity with such name already exists in scheduler resources
        ResourceNameDuplicate = 65536 * 24 + 7,


        // Group admin
        GroupAdminErrors = 65536 * 25,
        // You don't have permission. You should have System Administrator or Organization Administrator permission or isGroupOwner for managing users
        GroupAdminMissingManageGroupsPermission = 65536 * 25+1,
        // Permission has not been deleted
        GroupAdminCannotDeleteGroup = 65536 * 25+2,
        // Invalid parameters in group member update action
        GroupAdminUpdateMembersParametersAreInvalid = 65536 * 25+3,

        // Custom view
        CustomViewErrors = 65536 * 26,
        // CustomViewErrors does not belong to user
        CustomViewDoesNotBelongToUser = 65536 * 26+1,
        // Specified group doesn't exist.
        CustomViewGroupDoesNotExist = 65536 * 26+2,
        // Specified custom view doesn't exist.
        CustomViewDoesNotExist = 65536 * 26+3,
        // Property 'View Type' is invalid.
        CustomViewInvalidViewType = 65536 * 26+4,
        // You cannot delete 'Flat View' group.
        CustomViewCannotDeleteDefaultGroup = 65536 * 26+5,
        // Specified group does not belong to this user.
        CustomViewGroupDoesNotBelongToUser = 65536 * 26+6,
        // Property 'Order' has duplicated values.
        CustomViewOrderHasDuplicates = 65536 * 26+7,
        // You cannot change order of default group.
        CustomViewCannotChangeDefaultGroupOrder = 65536 * 26+8,


        /// <summary>
        /// Custom field codes start at 65536 * 27 = 1769472. Because each index is added to this
        /// base, renumbering one member changes the integer value of that member and no other.
        /// </summary>
        CustomFieldErrors = 65536 * 27,
        // CustomField does not exist.
        CustomFieldDoesNotExist = 65536 * 27 +1,
        // CustomField with specified name already exists.
        CustomFieldNameDuplicate = 65536 * 27 +2,
        // Default selection doesn't match selection list provided
        CustomFieldDefaultSelectionDoesNotMatchList = 65536 * 27 +3,
        // Selection list is not applicable for field type
        CustomFieldCannotHaveSelectionList = 65536 * 27 +4,


        /// <summary>
        /// These values are fixed constant expressions. Inserting a new member between existing
        /// ones does not shift them, because each value is written out explicitly rather than taken
        /// from its position.
        /// </summary>
        CustomFieldMspFieldDoesNotMatchType = 65536 * 27 +5,
        CustomFieldMspFieldDoesNotMatchDataType = 65536 * 27 +6,
        CustomFieldMspConflict = 65536 * 27 + 7,

        // Multiple selection list items have same text
        CustomFieldSelectionListDuplicate = 65536 * 27 + 8,

        // All projects cannot be updated 
        CustomFieldAllProjects = 65536 * 27 + 9,

        // Data type is not valid for this field 
        CustomFieldInvalidDataType = 65536 * 27 + 10,

        // Field is not used by this project 
        CustomFieldNotUsedByProject = 65536 * 27 + 11,

        // Request has multiple customfield with same id 
        CustomFieldRequestHasDuplicate = 65536 * 27 + 12,

        // Invalid custom field value for selection list
        CustomFieldTextValueDoesNotMatchSelectionList = 65536 * 27 + 13,
        /// <summary>
        /// A new custom field code must take an index that no other member in the 27 category uses.
        /// Two members with the same value would compile, but they would then compare equal and
        /// could not be told apart.
        /// </summary>
        CustomFieldInvalidCustomSortId = 65536 * 27 + 14,
        CustomFieldInvalidFieldType = 65536 * 27 + 15,
        CustomFieldInvalidCustomFieldSpecifiedInFilter = 65536 * 27 + 16,
        CustomFieldFilterMultipleDate = 65536 * 27 + 17,

        // Do not use the same custom field in custom sort multiple times: arguments: 1, id
        CustomFieldInvalidCustomSort = 65536 * 27 + 18,
        // This field cannot be updated
        CustomFieldCannotBeUpdated = 65536 * 27 + 19,
        // The value of this duration field cannot be empty
        CustomFieldInvalidDurationFormat = 65536 * 27 + 20,
        // The duration is invalid
        CustomFieldInvalidDurationValue = 65536 * 27 + 21,
        // The number is invalid
        CustomFieldInvalidNumberValue = 65536 * 27 + 22,
        // The custom field not contain the selection list
        CustomFieldNotContainSelectionList = 65536 * 27 + 23,

        //Email
        EmailErrors = 65536 * 28,
        // Email provider is disabled or not configured
        EmailProviderIsDisabled = 65536 * 28 + 1,
        // Failed to send test email.
        EmailFailedToSendTestEmail = 65536 * 28 + 2,
        // Confirmation link has expired
        EmailConfirmationLinkHasExpired = 65536 * 28 + 3,

        /// <summary>
        /// IP whitelist codes start at 65536 * 29 = 1900544.
        /// IpWhitelistYourIpAddressIsNotWhitelisted is index 5, so its value is 1900549.
        /// </summary>
        IpWhitelistErrors = 65536 * 29,
        IpWhitelistNotExists = 65536 * 29 + 1,
        IpWhitelistAddressesInvalid = 65536 * 29 + 2,
        IpWhitelistRangeIsNotValid = 65536 * 29 + 3,
        IpWhitelistYourIpAddressShouldBeWhitelisted = 65536 * 29 + 4,
        IpWhitelistYourIpAddressIsNotWhitelisted = 65536 * 29 + 5,

        // Announcement
        AnnouncementErrors = 65536 * 30,
        //Announcement does not exist
        AnnouncementNotExists = 65536 * 30 + 1,
        // The finish date must be greater than or equal to the start date. Please try again.
        AnnouncementFinishDateShouldBeGreaterOrEqualThanStartDate = 65536 * 30 + 2,
       
        // Comments
        CommentErrors = 65536 * 31,
        // Comment is not valid JSON format
        CommentInvalidJsonFormat = 65536 * 31 + 1,

        // Configuration
        ConfigurationErrors = 65536 * 32,
        // You cannot change configuration setting while changes are submitted or subproject are locked
        ConfigurationIsDisabled = 65536 * 32 + 1,

        /// <summary>
        /// Calendar codes start at 65536 * 33 = 2162688.
        /// </summary>
        CalendarErrors = 65536 * 33,

        //Calendar with specified name not exist
        CalendarNotExists = 65536 * 33 + 1,
        //Calendar with specified name exists in the specified project
        CalendarNameExists = 65536 * 33 + 2,
        //Calendar is not base
        CalendarNotBase = 65536 * 33 + 3,

        // Calendar is used by project and cannot be deleted
        CalendarDefaultProjectCanNotBeDeleted = 65536 * 33 + 4,

        //  BaseCalendar calendar is not exists or does not belong to the specified Project
        CalendarBaseNotExists = 65536 * 33 + 5,

        // Calendar name can be changed only for base calendars
        CalendarNameCannotBeUpdatedForNotBaseCalendar = 65536 * 33 + 6,

        // Exception with specified calendar was not found
        CalendarExceptionNotExists = 65536 * 33 + 7,

        // Changes for recurrence exceptions are not supported
        CalendarRecurrenceExceptionCannotBeUpdated = 65536 * 33 + 8,

        // When specifying a CopyCalendarId, the base calendar also has to be in the project.
        CalendarTheBaseCalendarMustBeInTheSameProject = 65536 * 33 + 9,

        // Calendar exceptions cannot overlap. Please check the calendar and delete or modify the overlapping exceptions
        CalendarExceptionsCannotOverlap = 65536 * 33 + 10,

        // The segment does not start on the same day or the requested date range does not contain the calendar exception
        CalendarRequestedDateRangeIsNotValid = 65536 * 33 + 11,

        // It is required to specify shift start or finish
        CalendarShiftStartFinishValidation = 65536 * 33 + 12,

        /// <summary>
        /// Calendar indices run from 13 to 17 here and continue the sequence begun above.
        /// </summary>
        CalendarTheBaseCalendarMustBeSystemCalendar = 65536 * 33 + 13,

        CalendarDefaultSystemCanNotBeDeleted = 65536 * 33 + 14,

        CalendarBaseCalendarCannotBeUpdatedForBaseCalendar = 65536 * 33 + 15,

        CalendarEitherNameOrCopyCalendarIdMustBeProvided = 65536 * 33 + 16,

        CalendarYouMustHaveAtLeastOneWorkingDayInTheCalendar = 65536 * 33 + 17,

        /// <summary>
        /// FusionApiKey codes start at 65536 * 34 = 2228224.
        /// </summary>
        FusionApiKeyErrors = 65536 * 34,
        // FusionApiKey is not exists
        FusionApiKeyDoesNotExists = 65536 * 34 + 1,
        // Associated UserEntity is not exists
        AssociatedUserDoesNotExists = 65536 * 34 + 2,

        /// <summary>
        /// Network diagram codes start at 65536 * 35 = 2293760.
        /// </summary>
        NetworkDiagramErrors = 65536 * 35,

        /// <summary>
        /// This is written without spaces but evaluates the same as the other entries: 2293760 + 1
        /// = 2293761.
        /// </summary>
        NetworkDiagramLoopDetectedInTheNetworkOfTasks = 65536*35+1,
        NetworkDiagramEndpointMustNotHaveSuccessors = 65536 * 35 + 2,

        // Cannot discard the edits for this draft as there is a pending job to publish this draft
        NetworkDiagramDraftHasPendingJobToPublish = 65536 * 35 + 3,
        // Cannot start editing this plan as there is a draft pending to be published
        NetworkDiagramHasPendingDraftToPublish = 65536 * 35 + 4,

        // Cloud admin
        CloudAdminTenantErrors = 65536 * 1000,
        // You don't have permission to update the selected tenant
        CloudAdminTenantNoUpdatePermission = 65536 * 1000 + 1,

        // Customer portal
        CustomerPortalCompanyErrors = 65536 * 2000,
        // Company does not exists
        CustomerPortalCompanyNotExists = 65536 * 2000 + 1,
        // You don't have permission to update this company
        CustomerPortalCompanyNoUpdatePermission = 65536 * 2000 + 2,
        // Please update your Billing Information in User Profile.
        CustomerPortalCompanyBillingInfoIsMissing = 65536 * 2000 + 3,
        // You don't have permissions. Please contact your company admin
        CustomerPortalCompanyNoAdminPermission = 65536 * 2000 + 4,
        // You can't create more invitations for this email while existing invitations are not accepted
        CustomerPortalCompanyInvitationAlreadyExists = 65536 * 2000 + 5,

        // Customer portal users
        CustomerPortalUserErrors = 65536 * 2001,
        // UserEntity has not been invited
        CustomerPortalUserHasNotBeenInvited = 65536 * 2001 + 1,
        // User shouldn't be invited more than once
        CustomerPortalUserHasBeenAlreadyInvited = 65536 * 2001 + 2,
        // You cannot remove your own account
        CustomerPortalUserShouldBeDifferentFromCurrent = 65536 * 2001 + 3,
        // Invitation link has expired
        CustomerPortalUserInvitationLinkHasExpired = 65536 * 2001 + 4,
        // Invitation has been sent to another email address
        CustomerPortalUserInvitationIncorrectAccount = 65536 * 2001 + 5,
        
        /// <summary>
        /// The customer portal uses categories 2000 to 2009, each with its own 65536 block. For
        /// example, 65536 * 2002 = 131072000.
        /// </summary>
        CustomerPortalGeneralErrors = 65536 * 2002,
        CustomerPortalInvalidSubdomainName = 65536 * 2002 + 1,
        CustomerPortalContactSupport = 65536 * 2002 + 2,

        /// <summary>
        /// Customer portal tenant codes start at 65536 * 2003 = 131137536.
        /// </summary>
        CustomerPortalTenantErrors = 65536 * 2003,
        CustomerPortalTenantNoUpdatePermission = 65536 * 2003 + 1,
        CustomerPortalTenantTrialNotAvailable = 65536 * 2003 + 2,

        /// <summary>
        /// Customer portal order codes start at 65536 * 2004 = 131203072. Indices 1 to 6 stay below
        /// the next category's base.
        /// </summary>
        CustomerPortalOrderErrors = 65536 * 2004,
        CustomerPortalOrderNoUpdatePermission = 65536 * 2004 + 1,
        CustomerPortalOrderPendingOrderHasAlreadyBeenPlaced = 65536 * 2004 + 2,
        CustomerPortalOrderRenewalIsNotAllowed = 65536 * 2004 + 3,
        CustomerPortalOrderCheckoutSessionNotFound = 65536 * 2004 + 4,
        CustomerPortalOrderCannotBeCanceled = 65536 * 2004 + 5,
        CustomerPortalOrderFusionTenantLicenseValidation = 65536 * 2004 + 6,

        /// <summary>
        /// Payment method codes start at 65536 * 2005 = 131268608.
        /// </summary>
        CustomerPortalPaymentMethodErrors = 65536 * 2005,
        CustomerPortalPaymentMethodDoesNotBelongToCompany = 65536 * 2005 + 1,
        CustomerPortalPaymentMethodThereShouldBeAtLeastOneDefaultPaymentMethod = 65536 * 2005 + 2,
        CustomerPortalPaymentMethodUpdateIsNotAllowed = 65536 * 2005 + 3,
        CustomerPortalPaymentMethodDeleteIsNotAllowed = 65536 * 2005 + 4,

        /// <summary>
        /// Customer portal license codes start at 65536 * 2006 = 131334144.
        /// </summary>
        CustomerPortalLicenseErrors = 65536 * 2006,
        CustomerPortalLicenseNoUpdatePermission = 65536 * 2006 + 1,

        /// <summary>
        /// Subscription codes start at 65536 * 2007 = 131399680.
        /// </summary>
        CustomerPortalSubscriptionErrors = 65536 * 2007,
        CustomerPortalSubscriptionIsNotActive = 65536 * 2007 + 1,
        CustomerPortalSubscriptionNoUpdatePermission = 65536 * 2007 + 2,

        /// <summary>
        /// Pricing plan codes start at 65536 * 2008 = 131465216.
        /// </summary>
        CustomerPortalPricingPlanErrors = 65536 * 2008,
        CustomerPortalPricingPlanIsNotDefault = 65536 * 2008 + 1,
        
        /// <summary>
        /// Download codes start at 65536 * 2009 = 131530752.
        /// </summary>
        CustomerPortalDownloadErrors = 65536 * 2009,
        CustomerPortalDownloadVersionNotExists = 65536 * 2009 + 1,

        /// <summary>
        /// Payment system codes start at 65536 * 4000 = 262144000. The largest category used, 5000,
        /// gives 327680000, which is well inside int range. A category above 32767 would overflow
        /// the int underlying type, and a constant that overflows fails to compile.
        /// </summary>
        PaymentSystemErrors = 65536 * 4000,
        PaymentSystemError = 65536 * 4000 + 1,
        // Payment by card is currently shutdown for technical reasons.Please use Wire Transfer as your payment method for now.
        PaymentSystemCardPaymentIsDisabled = 65536 * 4000 + 2,
        // We were unable to complete your payment because we can't determine your billing address. Your payment information has not been stored or processed. Please update your billing address under your information section and try again. <TryAgainLink />
        PaymentSystemInvalidTaxLocation =  65536 * 4000 + 3,

        // FusionIdentity
        FusionIdentityTenantConfigurationErrors = 65536 * 5000,
        // You must enable at least one login method (MiroTro user accounts or Active Directory).
        FusionIdentityTenantConfigurationAtLeastOneAuthProviderMustBeEnabled = 65536 * 5000 + 1,
    }
}
