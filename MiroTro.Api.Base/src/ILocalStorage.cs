/*
 * Declares asynchronous string values read and written by key.
 */
using System.Threading.Tasks;

namespace MiroTro.Api.Base
{
    // Local Only, No-Secure Storage.
    public interface ILocalStorage
    {
        Task<string> Get(string key);

        Task Set(string key, string value);
    }
}
