/*
 * Task chain results with implicit values; Ok is 0 and is the default.
 */
namespace MiroTro.Entities
{
    public enum TaskChainStatusCode
    {
        Ok,
        InvalidTask,
        NoImpactChain,
        BrokenImpactChain,        
    }
}
