/*
 * Pairs one date, handled as a project date-time, with the required calendar exception that
 * applies on it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Calendars
{
    public class CalendarExceptionDayDto
    {
        [ProjectDateTime]
        public DateTime Date { get; set; }

        [Required]
        public CalendarExceptionDto Exception { get; set; }
    }
}
