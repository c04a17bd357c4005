/*
 * Gives each tracked task field its own named, typed slot in one history record, beside the flat
 * Fields list on TaskHistoryRecordDto. Each slot reuses a field value DTO, so it also carries
 * Field and a derived FieldType, and every slot is a reference that may be null. Many fields share
 * a type: all dates use the DateTime variant, and links, resources, groups and managers use the
 * collection variants. Custom fields go in a list because their number varies.
 */
using MiroTro.App.Fusion.Dto.CustomFields;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryFieldsDto
    {
        public TaskHistoryStringFieldValueDto Name { get; set; }

        public TaskHistoryBooleanFieldValueDto NoLoad { get; set; }

        public TaskHistoryTaskStateFieldValueDto TaskState { get; set; }

        public TaskHistoryBlockedReasonFieldValueDto BlockedReason { get; set; }

        public TaskHistoryIntFieldValueDto SubTaskUID { get; set; }

        public TaskHistoryIntFieldValueDto TaskUID { get; set; }

        public TaskHistoryBooleanFieldValueDto Criticality { get; set; }

        public TaskHistoryStringFieldValueDto StatusComment { get; set; }

        public TaskHistoryBooleanFieldValueDto Eligible { get; set; }

        public TaskHistoryDateTimeFieldValueDto EligibleDate { get; set; }

        public TaskHistoryIntFieldValueDto Description { get; set; }

        /// <summary>
        /// Every date slot here uses the plain DateTime variant, so none of them carries
        /// UserDateTimeZone.
        /// </summary>
        public TaskHistoryDateTimeFieldValueDto ActualStart { get; set; }

        public TaskHistoryDateTimeFieldValueDto ActualFinish { get; set; }

        public TaskHistoryStringFieldValueDto Notes { get; set; }

        public TaskHistoryItemStateFieldValueDto ChecklistState { get; set; }

        public TaskHistoryUserFieldValueDto Assignee { get; set; }

        public TaskHistoryDurationFieldValueDto Duration { get; set; }

        public TaskHistoryConstraintFieldValueDto Constraint { get; set; }

        public TaskHistoryIntFieldValueDto CriticalIn { get; set; }

        public TaskHistoryDateTimeFieldValueDto ScheduledStart { get; set; }

        public TaskHistoryDateTimeFieldValueDto ScheduledFinish { get; set; }

        public TaskHistoryDateTimeFieldValueDto ProjectedStart { get; set; }

        public TaskHistoryDateTimeFieldValueDto ProjectedFinish { get; set; }

        public TaskHistoryDateTimeFieldValueDto ExpandedStart { get; set; }

        public TaskHistoryDateTimeFieldValueDto ExpandedFinish { get; set; }

        public TaskHistoryStringFieldValueDto Subproject { get; set; }

        public TaskHistoryBooleanFieldValueDto IsEndpoint { get; set; }

        public TaskHistoryIntFieldValueDto SchedulingPriority { get; set; }

        public TaskHistoryIntFieldValueDto CumulativeBuffer { get; set; }

        public TaskHistoryDateTimeFieldValueDto AsapStart { get; set; }

        public TaskHistoryDateTimeFieldValueDto AsapFinish { get; set; }

        public TaskHistoryIntFieldValueDto CumulativeIntegrationRisk { get; set; }

        public TaskHistoryIntFieldValueDto CriticalityRatio { get; set; }

        public TaskHistoryDateTimeFieldValueDto UrgentDate { get; set; }

        public TaskHistoryIntFieldValueDto ChecklistIndex { get; set; }

        public TaskHistoryBooleanFieldValueDto IsDurationAutoCalculatedFromChecklist { get; set; }

        /// <summary>
        /// The collection slots each carry an Items list plus the States list they inherit from
        /// TaskHistoryCollectionFieldValueDto.
        /// </summary>
        public TaskHistoryResourceAssignmentsFieldValueDto Resources { get; set; }

        /// <summary>
        /// Predecessors and Successors share one type, so both report TaskLinks as FieldType and
        /// only the property name tells them apart.
        /// </summary>
        public TaskHistoryTaskLinksFieldValueDto Predecessors { get; set; }

        public TaskHistoryTaskLinksFieldValueDto Successors { get; set; }

        public TaskHistoryTaskGroupsFieldValueDto TaskGroups { get; set; }

        public TaskHistoryUsersFieldValueDto TaskManagers { get; set; }

        /// <summary>
        /// Each element is a HistoryCustomFieldValueDto identified by its CustomField, not a field
        /// value DTO like the fixed slots.
        /// </summary>
        public List<HistoryCustomFieldValueDto> CustomFields { get; set; }
    }
}
