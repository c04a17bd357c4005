/*
 * Fields shared by the single-task patch and the bulk patch; all are nullable or references, so
 * any of them can be omitted.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.Entities;
using MiroTro.Data.Model.Common.Tasks;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDetailsBasePatchDto
    {
        public TaskState? State { get; set; }
        public BlockedReasonCode? BlockedReasonCode { get; set; }
        /// <summary>
        /// MaxLength caps StatusComment and Notes at TaskConstants.MaxTextFieldLength; null passes.
        /// </summary>
        [MaxLength(TaskConstants.MaxTextFieldLength)]
        public string StatusComment { get; set; }
        public AssignedUserUpdateDto AssignedUser { get; set; }
        public bool? IsNoLoadTask { get; set; }
        [MaxLength(TaskConstants.MaxTextFieldLength)]
        public string Notes { get; set; }
        public List<CustomFieldValueDto> CustomFieldValues { get; set; }
        /// <summary>
        /// The permission type and user group ids travel separately here, while
        /// NptViewPermissionDto returns full groups.
        /// </summary>
        public NptViewPermissionType? NptViewPermissionType { get; set; }
        public List<int> NptViewPermissionUserGroupIds { get; set; }
        public int? SchedulingPriority { get; set; }
    }
}
