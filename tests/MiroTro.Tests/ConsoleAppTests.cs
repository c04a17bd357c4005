using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MiroTro.Tools.CsvDownload;
using Xunit;

namespace MiroTro.Tests
{
    public class ConsoleAppTests : IClassFixture<StandInServer>, IDisposable
    {
        private readonly StandInServer _server;
        private readonly string _folder = Directory.CreateTempSubdirectory("csv-download").FullName;
        private readonly List<string> _messages = new List<string>();

        public ConsoleAppTests(StandInServer server)
        {
            _server = server;
        }

        public void Dispose() => Directory.Delete(_folder, true);

        private string Output => Path.Combine(_folder, "out.csv");

        private Task Run(params string[] args)
            => new ConsoleApp(_messages.Add).Run(new[] { "--server", _server.Url, "--user", "admin", "--password", "Secret1!", "--output", Output }.Concat(args).ToArray());

        [Fact]
        public async Task DownloadsAListAsCsv()
        {
            // Lower-case "tasks" is accepted and reported as Tasks, so entity names match
            // regardless of case.
            await Run("--entity", "tasks");

            Assert.Equal("Tasks: 4 lines written to " + Output, Assert.Single(_messages));
            var lines = File.ReadAllLines(Output);
            Assert.Equal("id,key,name,taskUid", lines[0]);
            Assert.Equal("12,T-12,Pour foundations,120", lines[1]);
        }

        [Fact]
        public async Task DownloadsOneItemsCsvById()
        {
            await Run("--entity", "TaskHistory", "--id", "12");

            Assert.Equal(new[] { "id,taskId,updateDate,isBaseRecord", "121,12,2024-03-02T10:00:00Z,true", "122,12,2024-03-05T16:30:00Z,false" },
                File.ReadAllLines(Output));

            // A second run in the same test writes to the same path, so the header read here comes
            // from the new file.
            await Run("--entity", "ResourceLoadWeeks", "--id", "5");
            Assert.Equal("weekStartDate,averageUnits,averageUnitsCritical,availableUnits,firstDayOfWeek", File.ReadAllLines(Output)[0]);
        }

        [Fact]
        public async Task AWrongPasswordReportsTheLoginResult()
        {
            await new ConsoleApp(_messages.Add).Run(new[] { "--server", _server.Url, "--user", "admin", "--password", "wrong", "--entity", "Tasks", "--output", Output });

            Assert.Equal("Login failed: InvalidUserNameOrEmailAddressOrPassword", Assert.Single(_messages));
            // A failed login stops the tool before any file is created.
            Assert.False(File.Exists(Output));
        }

        [Fact]
        public async Task AMissingIdOrAnUnknownEntityStops()
        {
            await Run("--entity", "Checklist");
            await Run("--entity", "Invoices");

            // Checklist without an id and the unknown Invoices are both reported and write
            // nothing; the second message lists the valid entities.
            Assert.Equal("Checklist needs --id <id or key>.", _messages[0]);
            Assert.StartsWith("Unknown entity 'Invoices'. Valid entities: Tasks, Projects,", _messages[1]);
            Assert.False(File.Exists(Output));
        }

        [Fact]
        public async Task AMissingItemReportsTheFailure()
        {
            await Run("--entity", "ImpactChain", "--id", "99");

            // The message is built from the numeric status and the server's error text.
            Assert.Equal("The download of ImpactChain failed: 404 Nothing is stored at /api/v1/tasks/99/impact-chain.", Assert.Single(_messages));
            Assert.False(File.Exists(Output));
        }
    }
}
