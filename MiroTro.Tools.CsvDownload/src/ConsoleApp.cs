/*
 * Reads "--name value" pairs from the command line, checks that a server, credentials and a known
 * entity are given, then signs in, downloads that entity as CSV and writes it to a file. One local
 * sign-in function serves both the first login and the callback handed to the client factory. A
 * download is tried only after a successful login, and logout runs in a finally block once the
 * download has been tried, whether it succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using MiroTro.Api.Fusion;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Api;

namespace MiroTro.Tools.CsvDownload;

/// <summary>
/// Signs in to a Fusion server, downloads one entity as CSV and saves it to a file. Every message
/// is reported through the writeLine callback.
/// </summary>
public class ConsoleApp
{
    /// <summary>
    /// The entities whose download call takes an id; Run refuses to start these without --id, and
    /// Download passes the id on.
    /// </summary>
    private static readonly HashSet<DownloadEntity> EntitiesWithId = new()
    {
        DownloadEntity.ProjectHistory, DownloadEntity.TaskNeighbors, DownloadEntity.ImpactChain, DownloadEntity.TaskHistory,
        DownloadEntity.Checklist, DownloadEntity.ResourceDetails, DownloadEntity.ResourceLoadWeeks
    };

    private readonly Action<string> _writeLine;

    public ConsoleApp( Action<string> writeLine )
    {
        _writeLine = writeLine;
    }

    public async Task Run( string[] args )
    {
        var options = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase );
        // Arguments are read in pairs, with leading dashes stripped and names matched ignoring
        // case; a trailing unpaired argument is dropped, and a repeated name keeps its last value,
        // so "--id 1 --ID 2" gives id 2.
        for ( var i = 0; i + 1 < args.Length; i += 2 )
            options[ args[ i ].TrimStart( '-' ) ] = args[ i + 1 ];

        options.TryGetValue( "server", out var server );
        options.TryGetValue( "user", out var user );
        options.TryGetValue( "password", out var password );
        options.TryGetValue( "api-key", out var apiKey );
        options.TryGetValue( "id", out var id );
        var query = options.GetValueOrDefault( "query", "" );
        // An API key alone is enough; without one, both user and password are needed. When both
        // kinds are given, SignIn uses the API key.
        if ( server == null || ( apiKey == null && ( user == null || password == null ) ) || !options.ContainsKey( "entity" ) )
        {
            _writeLine( "Usage: --server <url> (--user <name or email> --password <password> | --api-key <key>) --entity <entity> [--id <id or key>] [--query <request data>] [--output <file>]" );
            return;
        }

        // Enum.TryParse also accepts numbers, so "--entity 99" parses; IsDefined turns such
        // undefined values into None, which is rejected below just like a failed parse or
        // "--entity None".
        if ( !Enum.TryParse( options[ "entity" ], true, out DownloadEntity entity ) || !Enum.IsDefined( entity ) )
            entity = DownloadEntity.None;
        if ( entity == DownloadEntity.None )
        {
            _writeLine( $"Unknown entity '{options[ "entity" ]}'. Valid entities: {string.Join( ", ", Array.FindAll( Enum.GetNames<DownloadEntity>(), n => n != nameof( DownloadEntity.None ) ) )}" );
            return;
        }
        if ( EntitiesWithId.Contains( entity ) && string.IsNullOrEmpty( id ) )
        {
            _writeLine( $"{entity} needs --id <id or key>." );
            return;
        }
        // Without --output the file is named after the entity, for example Tasks.csv in the
        // working directory.
        var output = options.GetValueOrDefault( "output", $"{entity}.csv" );

        Task<LoginResultType> SignIn( IMiroTroFusionApiClient client )
            => apiKey != null ? client.LoginApiKey( apiKey ) : client.Login( user, password );

        // The storage lives only in memory, so every run starts with no session kept from an
        // earlier one.
        var client = MiroTroWebFusionClientFactory.Create( new MemoryLocalStorage(), async c => await SignIn( c ) == LoginResultType.Success, server );
        try
        {
            var loginResult = await SignIn( client );
            if ( loginResult != LoginResultType.Success )
            {
                _writeLine( $"Login failed: {loginResult}" );
                return;
            }
        }
        catch ( ServerIsNotAvailableException )
        {
            _writeLine( $"The server {server} is not available." );
            return;
        }

        try
        {
            var csv = await Download( client.CsvService, entity, id, query );
            await File.WriteAllTextAsync( output, csv );
            // Counts lines by newlines, leaving out the empty piece after a final newline:
            // "a\nb\n" splits into three pieces and gives 2, while an empty CSV gives 1.
            var lines = csv.Split( '\n' ).Length - ( csv.EndsWith( "\n" ) ? 1 : 0 );
            _writeLine( $"{entity}: {lines} lines written to {output}" );
        }
        catch ( OpenApiRemoteCallErrorException e )
        {
            // Prefers the server's error message and falls back to the exception's own message;
            // other exception types propagate after the logout in finally.
            _writeLine( $"The download of {entity} failed: {( int? )e.StatusCode} {e.Error?.Message ?? e.Message}" );
        }
        finally
        {
            await client.Logout();
        }
    }

    /// <summary>
    /// ResourceLoadWeeks is reached through the default arm, so any entity not named above,
    /// including a member added to the enum later, downloads load weeks.
    /// </summary>
    private static Task<string> Download( ICsvAppService csv, DownloadEntity entity, string id, string query )
        => entity switch
        {
            DownloadEntity.Tasks => csv.GetTasks( query ),
            DownloadEntity.Projects => csv.GetProjects( query ),
            DownloadEntity.Users => csv.GetUsers( query ),
            DownloadEntity.ProjectHistory => csv.GetProjectHistory( id, query ),
            DownloadEntity.Endpoints => csv.GetEndpoints( query ),
            DownloadEntity.TaskNeighbors => csv.GetTaskNeighbors( id, query ),
            DownloadEntity.ImpactChain => csv.GetImpactChain( id, query ),
            DownloadEntity.TaskHistory => csv.GetTaskHistory( id, query ),
            DownloadEntity.Checklist => csv.GetChecklist( id, query ),
            DownloadEntity.AdminUsers => csv.GetAdminUsers( query ),
            DownloadEntity.ResourceDetails => csv.GetResourceDetails( id, query ),
            DownloadEntity.Resources => csv.GetResources( query ),
            _ => csv.GetResourceLoadWeeks( id, query )
        };
}
