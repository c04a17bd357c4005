/*
 * Value of one custom field, named by the inherited Id, with a nullable slot per data type: date,
 * flag, duration with its format, number, single-line text capped at Name255Length and multi-line
 * text with its own cap. The date is handled as a project date-time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Entities;
using static MiroTro.App.Base.Dto.SharedMaxStringLength;
using MiroTro.Data.Model.Common.CustomFields;

namespace MiroTro.App.Fusion.Dto.CustomFields
{
    public class CustomFieldValueDto : EntityDto
    {
        [ProjectDateTime]
        public DateTime? DateValue { get; set; }

        public bool? FlagValue { get; set; }
        public int? DurationValue { get; set; }
        public DurationFormat? DurationFormat { get; set; }
        public double? NumberValue { get; set; }

        [StringLength(Name255Length)]
        public string TextValue { get; set; }

        [StringLength(CustomFieldConstants.MaxTextMultiLineValueLength)]
        public string TextMultiLineValue { get; set; }
    }
}
