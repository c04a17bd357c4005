/*
 * Serializes objects to JSON text with Json.NET before handing them to the local storage, and
 * deserializes them on the way back.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// Keeps objects as JSON text; ILocalStorage has no remove, so Remove stores null.
    /// </summary>
    public class ObjectStorage : IObjectStorage
    {
        private readonly ILocalStorage _localStorage;

        public ObjectStorage(ILocalStorage localStorage)
        {
            _localStorage = localStorage;
        }

        public async Task<T> Get<T>(string key)
        {
            var json = await _localStorage.Get(key);
            // A key that is missing or was removed reads as null and gives default(T), such as
            // null for a class or 0 for int, without calling the deserializer.
            return json == null ? default : JsonConvert.DeserializeObject<T>(json);
        }

        public Task Set<T>(string key, T value) => _localStorage.Set(key, JsonConvert.SerializeObject(value));

        public Task Remove(string key) => _localStorage.Set(key, null);
    }
}
