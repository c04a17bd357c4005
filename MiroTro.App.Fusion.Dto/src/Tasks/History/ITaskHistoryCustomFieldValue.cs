/*
 * Exposes, as a NameEntityDto, the custom field a task history value refers to.
 */
using MiroTro.App.Base.Dto;

namespace MiroTro.App.Fusion.Dto.Tasks.History
{
    public interface ITaskHistoryCustomFieldValue
    {
        NameEntityDto CustomField { get; set; }
    }
}
