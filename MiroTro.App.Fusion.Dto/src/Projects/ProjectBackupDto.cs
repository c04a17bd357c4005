/*
 * Entity payload carrying an optional backup date marked ProjectDateTime.
 */
using System;
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class ProjectBackupDto : EntityDto
	{
		[ProjectDateTime]
		public DateTime? BackupDate { get; set; }
	}
}
