/*
 * Single-project patch payload. It adds name, abbreviation, notes, group and manager id lists,
 * program, start date, description, attachments, template flag and calendar to the shared base.
 * Every member is nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.RichTexts;
using MiroTro.Data.Model.Common.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDetailsPatchDto : ProjectDetailsBasePatchDto
	{
		/// <summary>
		/// There is no [Required] here, unlike the post payload, so Name may be absent.
		/// StringLength accepts null, so its bounds apply only to a name that is sent.
		/// </summary>
		[ProjectName]
		[TrimString]
		[StringLength( ProjectConstants.MaxNameLength, MinimumLength = ProjectConstants.MinNameLength )]
		public string Name { get; set; }

		[Abbreviation]
		[TrimString]
		[StringLength( ProjectConstants.MaxAbbrevLength, MinimumLength = ProjectConstants.MinAbbrevLength )]
		public string Abbreviation { get; set; }

		[TrimString]
		[StringLength( ProjectConstants.MaxTextFieldLength )]
		public string Notes { get; set; }

		/// <summary>
		/// Plain id lists, whereas the bulk payload sends BulkUpdateListDto values for the same two
		/// sets.
		/// </summary>
		public List<int> ProjectGroupIds { get; set; }

		public List<int> ProjectManagerIds { get; set; }

		public ProgramUpdate Program { get; set; }

		public List<int> SelectedCustomFieldIds { get; set; }

		[ProjectDateTime]
		[MsProjectDateRange]
		public DateTime? Start { get; set; }

		public RichTextContainerUpdateDto Description { get; set; }

		public List<Guid> AttachmentIds { get; set; }

		public bool? IsTemplate { get; set; }

		public int? CalendarId { get; set; }
	}
}
