/*
 * Base project payload, reused by the details, reference, resource and update-status payloads.
 * Besides the inherited key fields, it keeps a private id. GetPrivateId returns the value last
 * given to SetPrivateId, or the inherited Id when none was set.
 */
using MiroTro.App.Base.Dto;
using MiroTro.App.Fusion.Dto.Organizations;
using MiroTro.App.Fusion.Dto.Users;
using MiroTro.Data.Model.Common;
using MiroTro.Entities;
using System.ComponentModel.DataAnnotations;
using MiroTro.Projects;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectDto : KeyEntityDto
	{
		/// <summary>
		/// Stays null until SetPrivateId is called, and no member resets it to null.
		/// </summary>
		private int? _id;

		public int? LabelArgbColor { get; set; }

		public string Abbreviation { get; set; }

		public ProjectPermission Permission { get; set; }

		public bool IsTaskNotesEditingAllowed { get; set; }

		public ProjectState ProjectState { get; set; }

		public ProjectType ProjectType { get; set; }

		[Required]
		public OrganizationDto Organization { get; set; }

		public DurationOptionsDto DurationOptions { get; set; }

		public bool HasUpdateError { get; set; }

		public string UpdateErrorMessage { get; set; }

		public bool IsScheduled { get; set; }

		public bool IsTemplate { get; set; }

		public UserNameInfoDto CheckOutByUser { get; set; }

		/// <summary>
		/// Tests only the inherited Id. For example, after SetPrivateId(42) with Id 0,
		/// HasProjectId() is false while GetPrivateId() returns 42.
		/// </summary>
		public bool HasProjectId() => Id != 0;

		public void SetPrivateId( int id )
		{
			_id = id;
		}

		public int GetPrivateId() => _id ?? Id;
	}
}
