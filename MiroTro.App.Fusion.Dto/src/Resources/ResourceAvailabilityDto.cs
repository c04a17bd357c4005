/*
 * Describes an amount of units available over a period bounded by two optional dates, which carry
 * the project date-time attribute; validation keeps Units within 0 to 10,000,000 inclusive.
 */
using MiroTro.App.Base.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace MiroTro.App.Fusion.Dto.Resources
{
    public class ResourceAvailabilityDto
    {
        [ProjectDateTime]
        public DateTime? FromDate { get; set; }

        [ProjectDateTime]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Max value is 10 000 000
        /// </summary>
        [Required, Range(0, 10000000)]
        public double Units { get; set; }
    }
}
