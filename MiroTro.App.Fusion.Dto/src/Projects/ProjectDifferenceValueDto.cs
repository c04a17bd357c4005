/*
 * Holds one compared value in typed slots: date, flag, duration with its DurationFormat, number,
 * or text of at most 255 characters. Every slot is nullable, so unused slots stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDifferenceValueDto
	{
		[ProjectDateTime]
		public DateTime? DateValue { get; set; }

		public bool? FlagValue { get; set; }

		public int? DurationValue { get; set; }

		public DurationFormat? DurationFormat { get; set; }

		public double? NumberValue { get; set; }

		[MaxLength(255)]
		public string TextValue { get; set; }
	}
}
