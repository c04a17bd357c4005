namespace MiroTro.Data.Model.Common
{
    /// <summary>
    /// The label sizes of a status point view.
    /// </summary>
    public interface IStatusPointView
    {
        bool LabelSize_8 { get; set; }

        bool LabelSize_11_25 { get; set; }
    }
}
