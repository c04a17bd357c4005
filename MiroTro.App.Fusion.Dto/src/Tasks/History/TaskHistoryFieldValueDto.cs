/*
 * Defines the change values a task history entry lists: each subclass of TaskHistoryFieldValueDto
 * holds a Current and an Original value of one kind and reports that kind through FieldType.
 * FieldType is computed on each read from the subclass override of GetFieldType, so it cannot be
 * set and always matches the runtime type. The subclasses differ only in the value type they
 * carry, from primitives and enums to nested DTOs and users. Beside this hierarchy sit plain
 * Current/Original pairs with no Field, and HistoryCustomFieldValueDto, which groups one typed
 * pair per custom field kind.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Entities;
using MiroTro.Entities.History;
using System;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    /// <summary>
    /// Root of the typed history values. A reader of a list of these can switch on FieldType to
    /// learn which Current and Original types the object carries, while Field says which task field
    /// changed, so several fields can share one FieldType such as Int.
    /// </summary>
    [SwaggerIncludeType]
    public abstract class TaskHistoryFieldValueDto
    {
        public TaskHistoryField Field { get; set; }

        /// <summary>
        /// Has no setter, so nothing can assign it; each read returns the constant of the runtime
        /// subclass.
        /// </summary>
        public TaskHistoryFieldType FieldType => GetFieldType();

        /// <summary>
        /// Each concrete subclass returns one fixed constant, so a new value kind needs a new
        /// subclass with its own constant.
        /// </summary>
        protected abstract TaskHistoryFieldType GetFieldType();
    }

    /// <summary>
    /// Both sides are TaskHistoryDurationDto objects, so the remaining duration, low-risk duration
    /// and format of one state travel together.
    /// </summary>
    public class TaskHistoryDurationFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Duration;
        }

        public TaskHistoryDurationDto Current { get; set; }

        public TaskHistoryDurationDto Original { get; set; }
    }

    public class TaskHistoryConstraintFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Constraint;
        }

        public TaskHistoryConstraintDto Current { get; set; }

        public TaskHistoryConstraintDto Original { get; set; }
    }

    public class TaskHistoryUserFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.User;
        }

        public UserDto Current { get; set; }

        public UserDto Original { get; set; }
    }

    public class TaskHistoryTaskStateFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.TaskState;
        }

        public TaskStateHistory Current { get; set; }

        public TaskStateHistory Original { get; set; }
    }

    public class TaskHistoryBlockedReasonFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.BlockedReason;
        }

        /// <summary>
        /// Both sides are nullable, so either can be empty when a blocked reason is set or cleared.
        /// </summary>
        public BlockedReasonCode? Current { get; set; }

        public BlockedReasonCode? Original { get; set; }
    }

    public class TaskHistoryItemStateFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.ItemState;
        }

        public ItemState Current { get; set; }

        public ItemState Original { get; set; }
    }

    /// <summary>
    /// The Int, Decimal, Boolean and String variants all hold nullable values, so either side may
    /// be null when the field had or gets no value.
    /// </summary>
    public class TaskHistoryIntFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Int;
        }

        public int? Current { get; set; }

        public int? Original { get; set; }
    }

    public class TaskHistoryDecimalFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Decimal;
        }

        public decimal? Current { get; set; }

        public decimal? Original { get; set; }
    }

    public class TaskHistoryBooleanFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Boolean;
        }

        public bool? Current { get; set; }

        public bool? Original { get; set; }
    }

    public class TaskHistoryStringFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.String;
        }

        public string Current { get; set; }

        public string Original { get; set; }
    }

    /// <summary>
    /// Current and Original are virtual so a subclass can override them only to attach an
    /// attribute, as the user-time-zone variant below does.
    /// </summary>
    public class TaskHistoryDateTimeFieldValueDto : TaskHistoryFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.DateTime;
        }

        public virtual DateTime? Current { get; set; }

        public virtual DateTime? Original { get; set; }
    }

    /// <summary>
    /// Changes only how the two dates are handled, through UserDateTimeZone on the overrides. It
    /// inherits GetFieldType, so FieldType stays DateTime and a reader cannot tell it from its base
    /// by FieldType alone.
    /// </summary>
    public class TaskHistoryDateTimeUserTimeZoneFieldValueDto : TaskHistoryDateTimeFieldValueDto
    {
        [UserDateTimeZone]
        public override DateTime? Current { get; set; }

        [UserDateTimeZone]
        public override DateTime? Original { get; set; }
    }

    /// <summary>
    /// This and the pair types below do not derive from TaskHistoryFieldValueDto, so they have
    /// neither Field nor FieldType and are plain Current/Original holders.
    /// </summary>
    public class DateTimeHistoryFieldValueDto
    {
        public virtual DateTime? Current { get; set; }

        public virtual DateTime? Original { get; set; }
    }

    /// <summary>
    /// Uses the same override pattern as the task history variant, putting UserDateTimeZone on both
    /// dates.
    /// </summary>
    public class UserTimeZoneDateTimeHistoryFieldValueDto : DateTimeHistoryFieldValueDto
    {
        [UserDateTimeZone]
        public override DateTime? Current { get; set; }

        [UserDateTimeZone]
        public override DateTime? Original { get; set; }
    }

    public class IntegerHistoryFieldValueDto
    {
        public int? Current { get; set; }

        public int? Original { get; set; }
    }

    public class BufferStatusHistoryFieldValueDto
    {
        public BufferStatus Current { get; set; }

        public BufferStatus Original { get; set; }
    }

    /// <summary>
    /// Has one slot per custom field kind: flag, date, number, text, multiline text and duration.
    /// Nothing here enforces that only one slot is filled. Text and TextMultiline share one type
    /// and differ only by property.
    /// </summary>
    public class HistoryCustomFieldValueDto
    {
        public NameEntityDto CustomField { get; set; }

        public TaskHistoryBooleanFieldValueDto Flag { get; set; }

        /// <summary>
        /// Uses the plain DateTime variant, not the user-time-zone one.
        /// </summary>
        public TaskHistoryDateTimeFieldValueDto Date { get; set; }

        public TaskHistoryDecimalFieldValueDto Number { get; set; }

        public TaskHistoryStringFieldValueDto Text { get; set; }

        public TaskHistoryStringFieldValueDto TextMultiline { get; set; }

        /// <summary>
        /// Duration has its own pair type, holding a value and a format, instead of the task
        /// duration shape.
        /// </summary>
        public HistoryCustomFieldDurationValueDto Duration { get; set; }
    }

    /// <summary>
    /// A Current/Original holder for custom field durations with no Field or FieldType, unlike
    /// TaskHistoryCustomFieldDurationValueDto, which reports CustomFieldDuration.
    /// </summary>
    public class HistoryCustomFieldDurationValueDto
    {
        public TaskHistoryCustomFieldDurationDto Current { get; set; }

        public TaskHistoryCustomFieldDurationDto Original { get; set; }
    }
}
