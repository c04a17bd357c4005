/*
 * Minimal parent task reference: id, name and privacy flag.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class ParentTaskDto
    {
        public int TaskId { get; set; }
        public string Name { get; set; }
        public bool IsPrivate { get; set; }
    }
}
