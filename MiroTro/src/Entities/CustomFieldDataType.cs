/*
 * Two enums: what a custom field is attached to, starting with Project at 0, and its value type,
 * starting with Text at 0.
 */
namespace MiroTro.Entities
{
    public enum CustomFieldType
    {
        Project = 0,
        Task = 1,
        Resource = 2,
        Endpoint = 3,        
    }

    public enum CustomFieldDataType
    {
        Text = 0,
        Duration = 1,
        Date = 2,
        Flag = 3,
        Number = 4,
        TextMultiLine = 5        
    }
}
