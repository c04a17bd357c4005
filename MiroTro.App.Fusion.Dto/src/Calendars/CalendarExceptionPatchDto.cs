/*
 * Editable calendar exception fields: a trimmed name capped at MaxExceptionNameLength, start and
 * finish values marked date-only and handled as project date-times, a shift set, and a virtual
 * nullable Id that subclasses can override.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Validation;
using MiroTro.Data.Model.Common.Resources;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarExceptionPatchDto
    {
        [ProjectName]
        [TrimString]
        [MaxLength(CalendarConstants.MaxExceptionNameLength)]
        public string Name { get; set; }

        [DateOnly]
        [ProjectDateTime]
        public DateTime StartDate { get; set; }

        [DateOnly]
        [ProjectDateTime]
        public DateTime FinishDate { get; set; }
        public CalendarShiftDto Shift { get; set; }
        public virtual int? Id { get; set; }
    }
}
