/*
 * Task search options: a sort list checked by MaxSortLength, a list of TaskDetailsField values,
 * and nested filters.
 */
using MiroTro.App.Fusion.Attributes;
using System.Collections.Generic;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskSearchOptionsDto : SearchOptionsDto
    {
        [MaxSortLength()]
        public List<TaskViewSort> Sorts { get; set; }

        public List<TaskDetailsField> DataFields { get; set; }

        /// <summary>
        /// Filters to include
        /// </summary>
        public TaskFiltersDto Filters { get; set; }
    }
}
