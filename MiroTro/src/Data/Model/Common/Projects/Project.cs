using System;

namespace MiroTro.Data.Model.Common.Projects
{
    public static class ProjectConstants
    {
        /// <summary>
        /// A negative id marks a project with no program, since real ids are not negative.
        /// </summary>
        public const int NoProgramProjectId = -1;

        public const int MinNameLength = 1;
        public const int MaxNameLength = 255;

        public const int MinAbbrevLength = 1;
        public const int MaxAbbrevLength = 5;

        public const int MaxTextFieldLength = 1000000;

        /// <summary>
        /// The defaults assume 8-hour days: 480 minutes per day, 2400 per 5-day week, and 9600 per
        /// 4-week month.
        /// </summary>
        public const int DefaultMinutesPerDay = 8 * 60;
        public const int DefaultDaysPerWeek = 5;
        public const int DefaultMinutesPerWeek = DefaultMinutesPerDay * DefaultDaysPerWeek;
        public const int DefaultMinutesPerMonth = DefaultMinutesPerWeek * 4;
        /// <summary>
        /// The label color is stored as a plain int.
        /// </summary>
        public const int DefaultLabelColor = 7833235;

        public const string ProjectKeyAbbr = "-ABBR";

        public const int MaxDayOfWeekCount = 7;

        public const int MinBufferSizePercent = 0;
        /// <summary>
        /// A buffer size runs from 0 up to 9999 percent.
        /// </summary>
        public const int MaxBufferSizePercent = 9999;
    }

    /// <summary>
    /// A bit mask: values are combined with |. Base is 0, so it is always present and cannot be
    /// tested on its own.
    /// </summary>
    [Flags]
    public enum LoadProjectsData
    {
        /// <summary>
        /// Only Base data is loaded
        /// - Project Info: id, name, endpointGroupId, etc
        /// </summary>
        Base = 0,
        
        /// <summary>
        /// Project Managers
        /// </summary>
        Managers = 1,

        /// <summary>
        /// Project Groups
        /// </summary>
        ProjectGroups = 1 << 1,
        
        /// <summary>
        /// Project CheckInUser
        /// </summary>
        CheckInUser = 1 << 3,
        
        /// <summary>
        /// Project State
        /// </summary>
        ProjectState = 1 << 2,

        /// <summary>
        /// ProjectState (4) | Managers (1) = 5. ProjectDetails adds ProjectGroups (2), giving 7.
        /// </summary>
        Project = ProjectState | Managers,
       
        /// <summary>
        /// Project Themes, Attributes
        /// </summary>
        ProjectDetails = Project | ProjectGroups
    }

    /// <summary>
    /// None is 0 and means no error. The HTTP codes noted below describe how the cases are
    /// reported.
    /// </summary>
    public enum ProjectUpdateScheduleErrorType
    {
        None = 0,
        NoUpdatePermission = 1, // HTTP 403, does not have update permission
        ProjectIsDeactivated = 2, // HTTP 403, not active
        ProjectIsNew = 3, // project is new, not sync with fusion yet.
        ProjectIsProgramSubproject = 4, //project is a program subproject
        ProjectIsLockedBySystem = 5, // system lock: project is being uploaded for update, cannot be updated yet.
        ProjectIsLocked = 6, //Project is locked, cannot be updated until the lock is released.
        FailedToLockProject = 7, // Failed to lock project
        ProjectDoesNotExist = 8, // Project does not exist.
        ProjectDoesNotHaveAnyEndpoints = 9 // couldn't find any endpoints for project
    }

    /// <summary>
    /// Stored as a short.
    /// </summary>
    public enum CriticalTaskType : short
    {
        DueDate = 1,
        Asap = 2
    }

    /// <summary>
    /// Values are working minutes, counted in 8-hour days and 5-day weeks. For example, OneWeek =
    /// 480 × 5 = 2400. Infinite = 480 × 99999 = 47,999,520, which still fits in an int.
    /// </summary>
    public enum CriticalTaskSensitivity
    {
        None = 0,
        OneDay = 8 * 60,
        TwoDays = 8 * 60 * 2,
        ThreeDays = 8 * 60 * 3,
        FourDays = 8 * 60 * 4,
        OneWeek = 8 * 60 * 5,
        TwoWeeks = 8 * 60 * 5 * 2,
        ThreeWeeks = 8 * 60 * 5 * 3,
        FourWeeks = 8 * 60 * 5 * 4,
        Infinite = 8 * 60 * 99999
    }

    /// <summary>
    /// Values start at 1, so 0 matches no tier.
    /// </summary>
    public enum ProjectValueTier
    {
        //Not Stored in Database, used only for manual-defined ROI threshold
        Low = 1,
        Average = 2,
        High = 3,
    }

    /// <summary>
    /// Standard is 0 and so is the default mode.
    /// </summary>
    public enum ProjectedTimeMode
    {
        Standard = 0, //Milestone only
        NoGating = 1, //BPM Equivalent
        MaxGating = 2,
    }
    
    /// <summary>
    /// Numbers are grouped by the kind of difference. TaskLowRiskDuration was given 46 after the
    /// other groups, so new members take the next free number rather than shifting existing ones.
    /// </summary>
    public enum ProjectDifferenceType
    {
        // Start TaskDifferenceType
        TaskDuration = 1,
        TaskNoLoad = 2,
        TaskState = 3,
        TaskBlockedReason = 4,
        TaskDurationAutoCalculatedFromChecklist = 5,
        TaskName = 6,
        TaskConstraint = 7,
        TaskCalendar = 8,
        TaskSchedulingPriority = 9,
        TaskLinkAdded = 10,
        TaskLinkDeleted = 11,
        TaskLinkUpdated = 12,
        TaskAssignmentAdded = 13,
        TaskAssignmentDeleted = 14,
        TaskAssignmentUpdated = 15,
        TaskSubprojectReference = 16,
        TaskAdded = 17,
        TaskDeleted = 18,
        SummaryTask = 19,
        SummaryTaskName = 20,
        // End TaskDifferenceType

        // Start BufferDifferenceType
        BufferStartDate = 21,
        BufferFinishDate = 22,
        BufferChainOriginalDuration = 23,
        // End BufferDifferenceType

        BufferAdded = 24,
        BufferDeleted = 25,

        // Start ResourceDifferenceType
        ResourceName = 26,
        ResourceParent = 27,
        ResourceAvailability = 28,
        // End ResourceDifferenceType

        ResourceAdded = 29,
        ResourceDeleted = 30,

        // Start CalendarDifferenceType
        CalendarAdded = 31,
        CalendarDeleted = 32,
        CalendarUpdated = 33,
        // End CalendarDifferenceType

        // Start ProjectSummaryDifferenceType
        ProjectStatusDate = 34,
        ProjectRescheduled = 35,
        ProjectResequenced = 36,
        // End ProjectSummaryDifferenceType

        // Start OptionsDifferenceType
        OptionsTraditionalMode = 37,
        OptionsConsolidateIntegrationRisk = 38,
        OptionsIntegrationRiskPercent = 39,
        OptionsBufferSize = 40,
        OptionsBufferPercent = 41,
        OptionsUseIdSequenceLeveling = 42,
        OptionsProjectedTimeMode = 43,
        OptionsTrackActuals = 44,
        OptionsProjectCalendar = 45,
        // End OptionsDifferenceType

        // Start TaskDifferenceType
        TaskLowRiskDuration = 46,
        // End TaskDifferenceType
    }
}
