using System.Collections.Concurrent;
using System.Threading.Tasks;
using MiroTro.Api.Base;

namespace MiroTro.Tests
{
    /// <summary>
    /// The ILocalStorage that a caller of the client hands in.
    /// </summary>
    public class InMemoryLocalStorage : ILocalStorage
    {
        public ConcurrentDictionary<string, string> Values { get; } = new ConcurrentDictionary<string, string>();

        public Task<string> Get(string key) => Task.FromResult(Values.TryGetValue(key, out var value) ? value : null);

        public Task Set(string key, string value)
        {
            Values[key] = value;
            return Task.CompletedTask;
        }
    }
}
