namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;

    /// <summary>BufferVersionDetailsDto class.</summary>
    public class BufferVersionDetailsDto : BufferVersionDto
    {
        /// <summary>Gets or sets the StartDate.</summary>
        [ProjectDateTime]
        public DateTime StartDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the FinishDate.</summary>
        [ProjectDateTime]
        public DateTime FinishDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the OneDayOfBuffer.</summary>
        public float OneDayOfBuffer
        {
            get;

            set;
        }

        /// <summary>Gets or sets the StatusPoints.</summary>
        [Required]
        public List<StatusPointDto> StatusPoints
        {
            get;

            set;
        }

        /// <summary>Gets or sets the TimeChartZoneInfo.</summary>
        [Required]
        public TimeChartZoneInfoDto TimeChartZoneInfo
        {
            get;

            set;
        }

        /// <summary>Gets or sets the HalfBufferDate.</summary>
        [ProjectDateTime]
        public DateTime? HalfBufferDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the TimeChartFinishDate.</summary>
        [ProjectDateTime]
        public DateTime? TimeChartFinishDate
        {
            get;

            set;
        }
    }
}
