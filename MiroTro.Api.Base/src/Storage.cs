/*
 * Exposes two typed session values, each a small item bound to one fixed key of the object
 * storage, so reading or writing one token never touches the other.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi.Configuration;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// The session tokens, each under its own key of the object storage.
    /// </summary>
    public class Storage : IStorage
    {
        public Storage(IObjectStorage objectStorage)
        {
            // The keys are the property names, "AuthorizationToken" and "IdentityToken"; renaming
            // a property moves its key, and values kept under the old key are no longer found.
            AuthorizationToken = new StorageItem<AuthorizationToken>(objectStorage, nameof(AuthorizationToken));
            IdentityToken = new StorageItem<string>(objectStorage, nameof(IdentityToken));
        }

        public IStorageItem<AuthorizationToken> AuthorizationToken { get; }

        public IStorageItem<string> IdentityToken { get; }

        public async Task Clear()
        {
            // The removals run one after another, so if the first throws, the identity token is
            // left in place.
            await AuthorizationToken.Remove();
            await IdentityToken.Remove();
        }

        private class StorageItem<T> : IStorageItem<T>
        {
            private readonly IObjectStorage _objectStorage;
            private readonly string _key;

            public StorageItem(IObjectStorage objectStorage, string key)
            {
                _objectStorage = objectStorage;
                _key = key;
            }

            public Task<T> Get() => _objectStorage.Get<T>(_key);

            public Task Set(T item) => _objectStorage.Set(_key, item);

            public Task Remove() => _objectStorage.Remove(_key);
        }
    }
}
