namespace MiroTro.App.Fusion.Dto.BulkResults
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MiroTro.Data.Model.Common.BulkResults;

    /// <summary>BulkUpdateListDto class.</summary>
    public class BulkUpdateListDto
    {
        /// <summary>Gets or sets the UpdateType.</summary>
        public BulkUpdateType UpdateType
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Items.</summary>
        [Required]
        public List<int> Items
        {
            get;

            set;
        }
    }
}
