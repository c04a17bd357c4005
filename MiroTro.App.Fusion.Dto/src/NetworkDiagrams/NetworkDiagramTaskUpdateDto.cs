using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Entities;
using MiroTro.Data.Model.Common.Tasks;

namespace MiroTro.App.Fusion.Dto.NetworkDiagrams
{
    /// <summary>
    /// Task changes inside a node patch; a null member leaves that field unchanged.
    /// </summary>
    public class NetworkDiagramTaskUpdateDto
    {
        /// <summary>
        /// Not serialized; set on the server so handlers can reach the owning node patch.
        /// </summary>
        private NetworkDiagramNodePatchDto _parentNode;
        
        /// <summary>
        /// Accepts any text that holds at least one non-whitespace character, including across line
        /// breaks, so "  " and "\n" are rejected.
        /// </summary>
        [RegularExpression("[\\s\\S]*\\S[\\s\\S]*", ErrorMessage = "Task name cannot be empty or contain only whitespaces")]
        [StringLength(TaskConstants.MaxNameLength, MinimumLength = TaskConstants.MinNameLength)]
        public string Name { get; set; }
        
        public TaskDurationUpdateDto Duration { get; set; }
        
        public StartFinishUpdateDto ActualDates { get; set; }
        
        public TaskConstraintUpdateDto Eligibility { get; set; }
        
        /// <summary>
        /// Nullable so a missing state means no change, not the enum default.
        /// </summary>
        public TaskState? State { get; set; }
        
        public BlockedReasonCode? BlockedReasonCode { get; set; }
        
        /// <summary>
        /// Caps the comment at one million characters.
        /// </summary>
        [MaxLength(TaskConstants.MaxTextFieldLength)]
        public string StatusComment { get; set; }
        
        public AssignedUserUpdateDto AssignedUser { get; set; }
       
        /// <summary>
        /// Null means the priority is not changed.
        /// </summary>
        public int? SchedulingPriority { get; set; }
        
        /// <summary>
        /// A null list leaves groups unchanged, while an empty list is a different value that may
        /// clear them.
        /// </summary>
        public List<int> TaskGroupIds { get; set; }
        
        public List<int> TaskManagerIds { get; set; }
        
        public List<TaskResourceAssignmentUpdateDto> ResourceAssignments { get; set; }
        
        /// <summary>
        /// The collection of predecessors to be created or updated.
        /// Doesn't include the relationship to the parent node.
        /// </summary>
        public List<NetworkDiagramTaskLinkDto> PredecessorsToCreateOrUpdate { get; set; }
        
        /// <summary>
        /// List of relationship predecessor node identifiers to be excluded for the parent diagram node.
        /// </summary>
        public List<Guid> PredecessorsToDelete { get; set; }
        
        /// <summary>
        /// Associated task exists but is out of filter range.
        /// </summary>
        public int? TaskUid { get; set; }
        
        public bool? IsEndpoint { get; set; }

        /// <summary>
        /// Null means the backlog flag is not changed.
        /// </summary>
        public bool? IsBacklogTask { get; set; }
        
        /// <summary>
        /// PRC-9646: Needed for decision making in <see cref="INetworkDiagramUpdateEntitiesHandler"/>.
        /// </summary>
        public void SetParentNode(NetworkDiagramNodePatchDto node)
        {
            // Must be called after binding, since the reference is not part of the request body.
            _parentNode = node;
        }
        
        /// <summary>
        /// PRC-9646: Needed for decision making in <see cref="INetworkDiagramUpdateEntitiesHandler"/>.
        /// </summary>
        public NetworkDiagramNodePatchDto GetParentNode()
        {
            return _parentNode;
        }

    }
}
