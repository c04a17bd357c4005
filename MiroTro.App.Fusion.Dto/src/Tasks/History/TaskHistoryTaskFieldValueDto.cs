/*
 * Collection-valued history changes. The abstract TaskHistoryCollectionFieldValueDto adds a States
 * list of ItemState, and each subclass adds an Items list of one element type and reports its own
 * FieldType. These types have no Current or Original. States and Items are separate lists, and
 * nothing in these types links an entry of one to an entry of the other.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.Entities.History;
using System.Collections.Generic;
using MiroTro.App.Fusion.Dto.Groups;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    /// <summary>
    /// Does not override GetFieldType, so it stays abstract and each subclass must supply its own.
    /// </summary>
    public abstract class TaskHistoryCollectionFieldValueDto : TaskHistoryFieldValueDto
    {
        public List<ItemState> States { get; set; }
    }

    public class TaskHistoryResourceAssignmentsFieldValueDto : TaskHistoryCollectionFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.ResourceAssignments;
        }

        public List<TaskHistoryResourceAssignmentDto> Items { get; set; }
    }

    public class TaskHistoryTaskLinksFieldValueDto : TaskHistoryCollectionFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.TaskLinks;
        }

        public List<TaskHistoryTaskLinkDto> Items { get; set; }
    }

    public class TaskHistoryTaskGroupsFieldValueDto : TaskHistoryCollectionFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.TaskGroups;
        }

        /// <summary>
        /// Holds groups as full GroupDto objects, while the users variant below holds only
        /// NameEntityDto items.
        /// </summary>
        public List<GroupDto> Items { get; set; }
    }

    public class TaskHistoryUsersFieldValueDto : TaskHistoryCollectionFieldValueDto
    {
        protected override TaskHistoryFieldType GetFieldType()
        {
            return TaskHistoryFieldType.Users;
        }

        public List<NameEntityDto> Items { get; set; }
    }
}
