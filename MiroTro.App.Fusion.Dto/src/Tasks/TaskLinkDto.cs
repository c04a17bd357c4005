/*
 * Adds the linked task to the base link; LinkedTaskKey and LinkedTaskUid are marked read-only for
 * Swagger, leaving LinkedTaskId as the one settable link target.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskLinkDto : TaskLinkBaseDto
    {
        [SwaggerReadOnly]
        public string LinkedTaskKey { get; set; }

        public int LinkedTaskId { get; set; }

        [SwaggerReadOnly]
        public int LinkedTaskUid { get; set; }
    }
}
