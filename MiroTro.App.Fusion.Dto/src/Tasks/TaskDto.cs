/*
 * Task key DTO with a private id that can stand in for the inherited Id.
 */
using MiroTro.Entities;

namespace MiroTro.App.Fusion.Dto.Tasks
{
    public class TaskDto : KeyEntityDto
    {
        public int TaskUid { get; set; }
        public int? ViewOrderNumber { get; set; }

        private int? _id;

        public bool HasTaskId()
        {
            return Id != 0;
        }

        public void SetPrivateId(int id)
        {
            _id = id;
        }

        /// <summary>
        /// Returns _id once SetPrivateId has run, otherwise Id: after SetPrivateId(5) it returns 5.
        /// HasTaskId still checks only Id.
        /// </summary>
        public int GetPrivateId()
        {
            return _id ?? Id;
        }
    }
}
