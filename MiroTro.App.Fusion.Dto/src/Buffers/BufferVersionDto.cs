namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System;
    using MiroTro.App.Base.Dto;

    /// <summary>BufferVersionDto class.</summary>
    public class BufferVersionDto : EntityDto
    {
        /// <summary>Gets or sets the ScheduledDate.</summary>
        [UserDateTimeZone]
        public DateTime ScheduledDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets a value indicating whether IsLatestVersion.</summary>
        public bool IsLatestVersion
        {
            get;

            set;
        }
    }
}
