/*
 * Byte status of a variability profile; Unknown at 0 is the default.
 */
namespace MiroTro.Entities
{
    public enum VariabilityProfileStatus : byte
    {
        Unknown = 0,
        Ok = 1,
        EndpointComplete = 2,
        MissingTask = 3
    }
}
