/*
 * Declares storage holding the authorization token and identity token as separate items, each
 * read, written and removed asynchronously, plus clearing everything at once.
 */
using System.Threading.Tasks;
using MiroTro.Api.Base.WebApi.Configuration;

namespace MiroTro.Api.Base
{
    public interface IStorage
    {
        IStorageItem<AuthorizationToken> AuthorizationToken { get; }
        IStorageItem<string> IdentityToken { get; }

        Task Clear();
    }

    public interface IStorageItem<T>
    {
        Task<T> Get();

        Task Set(T item);

        Task Remove();
    }
}
