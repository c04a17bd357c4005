/*
 * Wraps a nullable user id for changing a task's assigned user.
 */
namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class AssignedUserUpdateDto
    {
        public int? UserId { get; set; }
    }
}
