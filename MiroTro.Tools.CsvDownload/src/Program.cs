/*
 * Runs a ConsoleApp on the command-line arguments, handing it Console.WriteLine.
 */
using System.Threading.Tasks;
using static System.Console;

namespace MiroTro.Tools.CsvDownload;

class Program
{
    static async Task Main( string[] args )
        => await new ConsoleApp( WriteLine ).Run( args );
}
