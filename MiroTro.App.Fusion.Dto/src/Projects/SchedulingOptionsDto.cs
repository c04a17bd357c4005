/*
 * Project scheduling settings covering buffer size, integration risk, task actuals, projected time
 * mode and the critical-task definition. Every member is nullable, so any setting can be left out.
 */
using System.ComponentModel.DataAnnotations;
using MiroTro.Data.Model.Common.Projects;
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Projects
{
	public class SchedulingOptionsDto
	{
		/// <summary>
		/// A bare number that is read together with BufferSizeFixedDurationFormat.
		/// </summary>
		public int? BufferSizeFixedDuration { get; set; }

		public DurationFormat? BufferSizeFixedDurationFormat { get; set; }

		/// <summary>
		/// Range accepts null, so only a percent that is sent must lie between MinBufferSizePercent
		/// and MaxBufferSizePercent, both ends included.
		/// </summary>
		[Range( ProjectConstants.MinBufferSizePercent, ProjectConstants.MaxBufferSizePercent )]
		public int? BufferSizePercent { get; set; }

		public bool? ExcludeIntegrationRisk { get; set; }

		public bool? MaintainTaskActuals { get; set; }

		public ProjectedTimeMode? ProjectedTimeMode { get; set; }

		public bool? IsCriticalTaskDefinitionPerEndpoint { get; set; }

		public CriticalTaskType? CriticalTaskType { get; set; }

		public CriticalTaskSensitivity? CriticalTaskSensitivity { get; set; }
	}
}
