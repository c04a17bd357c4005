namespace MiroTro.App.Fusion.Dto.Buffers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Base.Dto;

    /// <summary>StatusPointDto class.</summary>
    public class StatusPointDto : EntityDto
    {
        /// <summary>Gets or sets the BufferRemaining.</summary>
        public int BufferRemaining
        {
            get;

            set;
        }

        /// <summary>Gets or sets the BufferUsed.</summary>
        public int BufferUsed
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ChainComplete.</summary>
        public int ChainComplete
        {
            get;

            set;
        }

        /// <summary>Gets or sets the ChainRemaining.</summary>
        public int ChainRemaining
        {
            get;

            set;
        }

        /// <summary>Gets or sets the StatusDate.</summary>
        [ProjectDateTime]
        public DateTime StatusDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the LandingZoneStartDate.</summary>
        [ProjectDateTime]
        public DateTime? LandingZoneStartDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the LandingZoneFinishDate.</summary>
        [ProjectDateTime]
        public DateTime? LandingZoneFinishDate
        {
            get;

            set;
        }

        /// <summary>Gets or sets the UpdateComments.</summary>
        [Required]
        public List<ProjectUpdateHistoryCommentDto> UpdateComments
        {
            get;

            set;
        }

        /// <summary>Gets or sets the VariabilityProfileTimePoints.</summary>
        public List<TimePointDto> VariabilityProfileTimePoints
        {
            get;

            set;
        }
    }

    /// <summary>ProjectUpdateHistoryCommentDto class.</summary>
    public class ProjectUpdateHistoryCommentDto : EntityDto
    {
        /// <summary>Gets or sets the UpdateComment.</summary>
        public string UpdateComment
        {
            get;

            set;
        }

        /// <summary>Gets or sets the UpdateUserName.</summary>
        public string UpdateUserName
        {
            get;

            set;
        }

        /// <summary>Gets or sets the UpdateDate.</summary>
        [UserDateTimeZone]
        public DateTime UpdateDate
        {
            get;

            set;
        }
    }
}
