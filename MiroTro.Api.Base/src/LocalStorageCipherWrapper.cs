/*
 * Encrypts each value with the cipher service on its way into the wrapped storage and decrypts it
 * on the way out, leaving keys unchanged.
 */
using System.Threading.Tasks;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// Keeps values encrypted in the wrapped storage; null stays null.
    /// </summary>
    public class LocalStorageCipherWrapper : ILocalStorage
    {
        private readonly ILocalStorage _localStorage;
        private readonly ICipherService _cipherService;

        public LocalStorageCipherWrapper(ILocalStorage localStorage, ICipherService cipherService)
        {
            _localStorage = localStorage;
            _cipherService = cipherService;
        }

        public async Task<string> Get(string key)
        {
            var value = await _localStorage.Get(key);
            return value == null ? null : _cipherService.Decrypt(value);
        }

        /// <summary>
        /// Null is written as null rather than encrypted, so a later Get reads null and skips
        /// Decrypt.
        /// </summary>
        public Task Set(string key, string value)
            => _localStorage.Set(key, value == null ? null : _cipherService.Encrypt(value));
    }
}
