using System.Threading.Tasks;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// Scopes every key by a prefix, such as the server URL, so that values kept for one scope are
    /// not read for another.
    /// </summary>
    public class LocalStorageKeyWrapper : ILocalStorage
    {
        private readonly ILocalStorage _localStorage;
        private readonly string _keyPrefix;

        public LocalStorageKeyWrapper(ILocalStorage localStorage, string keyPrefix)
        {
            _localStorage = localStorage;
            _keyPrefix = keyPrefix;
        }

        public Task<string> Get(string key) => _localStorage.Get(ToScopedKey(key));

        public Task Set(string key, string value) => _localStorage.Set(ToScopedKey(key), value);

        private string ToScopedKey(string key) => $"{_keyPrefix}|{key}";
    }
}
