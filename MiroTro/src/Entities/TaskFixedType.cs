/*
 * Which of units, duration or work a task holds fixed; Units is 0.
 */
namespace MiroTro.Entities
{
    public enum TaskFixedType
    {
        Units = 0,
        Duration = 1,
        Work = 2
    }
}
