/*
 * Refers to a subproject through full project and task objects, plus a name and a nullable task
 * UID.
 */
using MiroTro.App.Fusion.Dto.Projects;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class SubprojectReferenceDto
    {
        public ProjectDto Project { get; set; }
        public TaskDto Task { get; set; }
        public string ProjectName { get; set; }
        public int? TaskUid { get; set; }
    }
}
