namespace MiroTro.App.Fusion.Dto.BulkResults
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.App.Fusion.Dto.Views;

    /// <summary>BulkUpdateResultDto class.</summary>
    public class BulkUpdateResultDto
    {
        /// <summary>Gets or sets the SuccessCount.</summary>
        public int SuccessCount
        {
            get;

            set;
        }

        /// <summary>Gets or sets the FailCount.</summary>
        public int FailCount
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Items.</summary>
        [Required]
        public List<BulkUpdateResultItemDto> Items
        {
            get;

            set;
        }
    }
}
