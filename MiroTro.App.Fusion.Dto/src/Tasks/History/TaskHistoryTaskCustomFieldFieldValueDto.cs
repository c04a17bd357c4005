/*
 * Custom field variants of the history values. Four of them subclass an existing typed value and
 * add the CustomField it belongs to, so they keep that base's FieldType unchanged: Boolean,
 * DateTime, Decimal or String. Only the duration variant derives from the abstract root and
 * reports its own CustomFieldDuration kind. All of them implement ITaskHistoryCustomFieldValue.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryCustomFieldBooleanValueDto : TaskHistoryBooleanFieldValueDto, ITaskHistoryCustomFieldValue
    {
        public NameEntityDto CustomField { get; set; }
    }

    /// <summary>
    /// Derives from the plain DateTime variant, so its dates carry no UserDateTimeZone.
    /// </summary>
    public class TaskHistoryCustomFieldDateTimeValueDto : TaskHistoryDateTimeFieldValueDto, ITaskHistoryCustomFieldValue
    {
        public NameEntityDto CustomField { get; set; }
    }

    public class TaskHistoryCustomFieldDecimalValueDto : TaskHistoryDecimalFieldValueDto, ITaskHistoryCustomFieldValue
    {
        public NameEntityDto CustomField { get; set; }
    }

    public class TaskHistoryCustomFieldStringValueDto : TaskHistoryStringFieldValueDto, ITaskHistoryCustomFieldValue
    {
        public NameEntityDto CustomField { get; set; }
    }

    public class TaskHistoryCustomFieldDurationValueDto : TaskHistoryFieldValueDto, ITaskHistoryCustomFieldValue
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.CustomFieldDuration;
        }

        public NameEntityDto CustomField { get; set; }

        public TaskHistoryCustomFieldDurationDto Current { get; set; }

        public TaskHistoryCustomFieldDurationDto Original { get; set; }
    }
}
