/*
 * Reasons a task is blocked, with implicit values 0 to 7; only member order fixes these numbers,
 * so inserting or moving a member renumbers every member after it.
 */
namespace MiroTro.Entities
{
    public enum BlockedReasonCode
    {
        None,                                        // 0
        Other,                                       // 1
        Multiple,                                    // 2         
        NeedInfo,                                    // 3
        NeedPerson,                                  // 4
        NeedEquipment,                               // 5
        NeedMaterial,                                // 6
        NeedAction                                   // 7
    }
}
