/*
 * A range given by two read-write strings, From and To, with no format set for either.
 */
namespace MiroTro.Entities
{
    public interface IIPAddressRange
    {
        string From { get; set; }
        string To { get; set; }
    }
}
