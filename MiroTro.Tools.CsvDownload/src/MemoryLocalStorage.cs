using System.Collections.Concurrent;
using System.Threading.Tasks;
using MiroTro.Api.Base;

namespace MiroTro.Tools.CsvDownload;

/// <summary>
/// Keeps the client's values in memory for one run of the tool; nothing outlives the process.
/// </summary>
public class MemoryLocalStorage : ILocalStorage
{
    private readonly ConcurrentDictionary<string, string> _values = new();

    public Task<string> Get( string key )
        => Task.FromResult( _values.TryGetValue( key, out var value ) ? value : null );

    public Task Set( string key, string value )
    {
        _values[ key ] = value;
        return Task.CompletedTask;
    }
}
