/*
 * Declares a two-way text transform: Encrypt and Decrypt both take and return strings.
 */
namespace MiroTro.Api.Base
{
    public interface ICipherService
    {
        string Encrypt(string text);

        string Decrypt(string text);
    }
}
