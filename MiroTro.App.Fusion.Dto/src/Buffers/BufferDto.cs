namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;
    using MiroTro.Entities;

    /// <summary>BufferDto class.</summary>
    public class BufferDto : EntityDto
    {
        /// <summary>Gets or sets the BufferStatus.</summary>
        public BufferStatus BufferStatus
        {
            get;

            set;
        }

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

        /// <summary>Gets or sets the BufferUsed.</summary>
        public int? BufferUsed
        {
            get;

            set;
        }

        /// <summary>Gets or sets the BufferLeft.</summary>
        public int? BufferLeft
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ChainLeft.</summary>
        public int? ChainLeft
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ChainDone.</summary>
        public int? ChainDone
        {
            get;

            set;
        }

        /// <summary>Gets or sets the OriginalChain.</summary>
        public int? OriginalChain
        {
            get;

            set;
        }

        /// <summary>Gets or sets the OriginalBuffer.</summary>
        public int? OriginalBuffer
        {
            get;

            set;
        }

        /// <summary>Gets or sets the BufferUsedInLastWeek.</summary>
        public int BufferUsedInLastWeek
        {
            get;

            set;
        }

        /// <summary>Gets or sets the DurationFormat.</summary>
        public DurationFormat DurationFormat
        {
            get;

            set;
        }
    }
}
