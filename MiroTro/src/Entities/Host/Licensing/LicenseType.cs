namespace MiroTro.Entities.Host.Licensing
{
    /// <remarks>
    /// Order is important, this enum is used across both old and new codebase.
    /// We must comply to clients updating from old fusion to new fusion.
    /// </remarks>
    public enum LicenseType
    {
        /// <summary>
        /// The numbers must stay fixed, since clients updating from the old codebase still use
        /// them.
        /// </summary>
        None = 0,
        Fusion = 1,
        Client = 2
    }
}
