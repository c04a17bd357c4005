namespace MiroTro.Entities
{
    /// <remarks>
    /// Order is important, this enum is used across both old and new codebase.
    /// We must comply to clients updating from old fusion to new fusion.
    /// </remarks>
    public enum LoginType
    {
        /// <summary>
        /// The numbers must stay fixed for clients updating from the old codebase.
        /// </summary>
        Fusion = 1,
        Client = 2,
        CloudAdminLoginAs = 3,
        FusionLoginAs = 4,
        FusionApiKey = 5
    }
}
