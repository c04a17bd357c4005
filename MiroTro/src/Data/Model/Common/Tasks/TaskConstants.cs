/*
 * Task limits and task name validation rules.
 */
namespace MiroTro.Data.Model.Common.Tasks;

public class TaskConstants
{
    /// <summary>
    /// 34,689,600 minutes is exactly 24,090 days.
    /// </summary>
    public const int MaxDurationInMinutes = 34_689_600;

    public const int MinNameLength = 1;

    public const int MaxNameLength = 255;

    public const int MaxTextFieldLength = 1000000;

    public const int NeedingUpdateTaskDays = 7;

    public const string NonProjectTaskAbbr = "NPT";

    /// <summary>
    /// Needs at least one non-whitespace character anywhere. (.|\s) also covers newlines, which .
    /// alone skips.
    /// </summary>
    public const string TaskNameRegExp = "(.|\\s)*\\S(.|\\s)*";

    public const string TaskNameValidationText = "Task name cannot be empty or contain only whitespaces";
}
