/*
 * Declares asynchronous storage of typed values by key, with removal.
 */
using System.Threading.Tasks;

namespace MiroTro.Api.Base
{
    // Local Only, No-Secure Storage.
    public interface IObjectStorage
    {
        Task<T> Get<T>(string key);

        Task Set<T>(string key, T value);

        Task Remove(string key);
    }
}
