namespace MiroTro.App.Fusion.Dto.CustomFields
{
    /// <summary>
    /// This field identifies how any deleted values that were previously assigned should be accounted for
    /// </summary>
    public enum CustomFieldSelectionListItemAction
    {
        /// <summary>
        /// Values are explicit because they travel as numbers, so renumbering would change the
        /// meaning of stored or sent actions.
        /// </summary>
        Add = 0,
        Delete = 1,
        Merge = 2,
        Rename = 3
    }
}
