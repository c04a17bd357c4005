using System;

namespace MiroTro.Filters
{
    /// <summary>
    /// Logical operator for logical statement "Filter and Filter" or "Filter or Filter"
    /// </summary>
    public enum FilterLogicalOperator
    {
        /// <summary>
        /// None is zero, so it is the default when no logical operator is set.
        /// </summary>
        None,
        And,
        Or
    }
    /// <summary>
    /// Comparison operator for simple comparison statement "Simple value = Simple value"
    /// </summary>
    public enum FilterSimpleComparisonOperator
    {
        /// <summary>
        /// Equals and NotEquals have the same numbers here as in FilterComparisonOperator. Casting
        /// a simple operator to the full operator therefore keeps its meaning.
        /// </summary>
        Equals = 0,     // Value = Value
        NotEquals = 1,  // Value != Value
    }
    /// <summary>
    /// Comparison operator for comparisons with additional operators allowed like ==, !=, greater than, greater than or equal, less than, less than or equal
    /// </summary>
    public enum FilterComparisonOperator
    {
        /// <summary>
        /// Values 0 and 1 match FilterSimpleComparisonOperator. Only those two survive a cast back
        /// to the simple operator with the same meaning.
        /// </summary>
        Equals = 0,
        NotEquals = 1,

        /// <summary>
        /// Ordering operators take 2 to 5. Casting them to FilterSimpleComparisonOperator gives
        /// values that enum does not name.
        /// </summary>
        GreaterThan = 2,
        GreaterThanOrEqual = 3,
        LessThan = 4,
        LessThanOrEqual = 5,
    }
    /// <summary>
    /// Indicates if Task is eligible in the context of backlog or not
    /// </summary>
    public enum TaskEligibleFilterType
    {
        /// <summary>
        /// Eligible task can be moved to project
        /// </summary>
        Eligible = 0,
        /// <summary>
        /// Needed specification
        /// </summary>
        NotEligible = 1

    }
    /// <summary>
    /// The numeric values identify each state. Reordering members without their explicit numbers
    /// would keep the values, while removing a number would make the compiler renumber it from its
    /// position.
    /// </summary>
    public enum TaskStateFilterType
    {
        NotStarted = 0, 
        Started = 1,
        Completed = 2,
        Focus = 3,
        Blocked = 4
    }
    /// <summary>
    /// Project and non-project variants are listed separately. Standard is 0 and NonProjectStandard
    /// is 4.
    /// </summary>
    public enum TaskTypeFilterType
    {
        Standard = 0, 
        ChecklistTask = 1,
        Milestone = 2,
        Summary = 3,
        NonProjectStandard = 4,
        NonProjectChecklistTask = 5,
        SubprojectReferenceTask = 6
    }

    /// <summary>
    /// These numbers differ from RelativeHorizonFilter even where the names match. For example,
    /// OneWeek is 4 here and 2 there, so the two enums must not be converted by casting the
    /// integer.
    /// </summary>
    public enum ForwardHorizonFilter
    {
        /// <summary>
        /// The values are explicit and ascending, from the shortest horizon to the longest.
        /// </summary>
        OneDay = 0, TwoDays = 1, ThreeDays = 2, FourDays = 3,
        OneWeek = 4, TwoWeeks = 5, ThreeWeeks = 6,
        OneMonth = 7, TwoMonths = 8, ThreeMonths = 9, FourMonths = 10, SixMonths = 11
    }

    /// <summary>
    /// This enum has its own numbering and reaches ThreeYears = 13. For example,
    /// RelativeHorizonFilter.OneMonth is 5, but ForwardHorizonFilter.OneMonth is 7.
    /// </summary>
    public enum RelativeHorizonFilter
    {
        /// <summary>
        /// There are no three-day or four-day entries, so every value from OneWeek onward is two
        /// lower than the member of ForwardHorizonFilter with the same name.
        /// </summary>
        OneDay = 0, TwoDays = 1,
        OneWeek = 2, TwoWeeks = 3, ThreeWeeks = 4,
        OneMonth = 5, TwoMonths = 6, ThreeMonths = 7, FourMonths = 8, SixMonths = 9, NineMonths = 10,OneYear = 11,TwoYears = 12,ThreeYears = 13
    }
}
