/*
 * Holds a task constraint as history keeps it: a constraint type and an optional project
 * date-time.
 */
using MiroTro.App.Base.Dto;
using System;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public class TaskHistoryConstraintDto
    {
        [ProjectDateTime]
        public DateTime? ConstraintDate { get; set; }

        public TaskConstraintType ConstraintType { get; set; }
    }
}
