/*
 * One history entry for a task: the source and type of update, its time in the user's time zone,
 * the updating user, and the changes, given both as a polymorphic Fields list and as the named
 * HistoryFields object, both Required.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common.History;
using MiroTro.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryRecordDto : EntityDto
    {
        public int TaskId { get; set; }

        public TaskHistoryUpdateSource UpdateSource { get; set; }

        public TaskHistoryUpdateType UpdateType { get; set; }

        [UserDateTimeZone]
        public DateTime UpdateDate { get; set; }

        public UserNameInfoDto UpdatedByUser { get; set; }

        public bool IsBaseRecord { get; set; }

        [Required]
        public List<TaskHistoryFieldValueDto> Fields { get; set; }

        [Required]
        public TaskHistoryFieldsDto HistoryFields { get; set; }
    }
}
