namespace MiroTro.Entities
{
    /// <summary>
    /// Not persisted, used on scheduler + client.
    /// A task property which indicates if it is a particular kind of Key task.
    /// It just tracks how was the task identified as a key task
    /// to know if the user has manually set the task as key
    /// </summary>
    public enum KeyTaskType : short
    {
        /// <summary>
        /// The task is not a key task
        /// </summary>
        None = 0,

        /// <summary>
        /// The task is part or more than one red zone
        /// </summary>
        RedZone = 1,

        /// <summary>
        /// The task is a endpoint/milestone
        /// </summary>
        CriticalChain = 2
    }
}
