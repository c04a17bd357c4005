using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MiroTro.Api.Fusion;
using MiroTro.App.Fusion.Dto;
using MiroTro.App.Fusion.Dto.Admin.Groups;
using MiroTro.App.Fusion.Dto.CustomFields;
using MiroTro.App.Fusion.Dto.Projects;
using MiroTro.App.Fusion.Dto.Tasks;
using MiroTro.Data.Model.Common.Jobs;
using Xunit;

namespace MiroTro.Tests
{
    /// <summary>
    /// One call of each service area of the client against the stand-in's sample data.
    /// </summary>
    public class ServiceAreaTests : IClassFixture<StandInServer>, IAsyncLifetime
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// client but talks to the same fixture server.
        /// </summary>
        private readonly IMiroTroFusionApiClient _client;

        public ServiceAreaTests(StandInServer server)
        {
            // The client gets in-memory local storage and a delegate that always answers false,
            // and it points at the fixture's loopback URL.
            _client = MiroTroWebFusionClientFactory.Create(new InMemoryLocalStorage(), _ => Task.FromResult(false), server.Url);
        }

        /// <summary>
        /// Runs before each test, so every test works inside an admin session. The Session test
        /// reads this login's username back.
        /// </summary>
        public async Task InitializeAsync() => await _client.Login("admin", "Secret1!");

        /// <summary>
        /// Runs after each test and ends the session that InitializeAsync opened.
        /// </summary>
        public Task DisposeAsync() => _client.Logout();

        [Fact]
        public async Task System() => Assert.Equal("Example Works", (await _client.SystemService.GetSystemInfo()).CompanyName);

        [Fact]
        public async Task Session() => Assert.Equal("admin", (await _client.SessionService.GetCurrentLoginInfo()).CurrentUser.Username);

        [Fact]
        public async Task Users() => Assert.Equal("admin@example.test", (await _client.UserService.GetMyProfile()).EmailAddress);

        /// <summary>
        /// Assert.Single fails unless the sample data holds exactly one organization, and then
        /// returns it for the name check.
        /// </summary>
        [Fact]
        public async Task Setup() => Assert.Equal("Head Office", Assert.Single(await _client.SetupService.GetAllOrganizations()).Name);

        [Fact]
        public async Task CustomView() => Assert.Equal("My late tasks", Assert.Single(await _client.CustomViewService.GetViews()).Name);

        [Fact]
        public async Task StandardView() => Assert.Empty((await _client.StandardViewService.GetMyTasksView()).Sorts);

        [Fact]
        public async Task Tasks() => Assert.Equal("Pour foundations", (await _client.TaskService.GetTaskDetails("T-12", false)).Name);

        [Fact]
        public async Task Resource() => Assert.Equal("Crane", (await _client.ResourceService.GetResources()).Items[0].Name);

        [Fact]
        public async Task Project() => Assert.Equal("BRG", (await _client.ProjectService.GetProjectDetails("3", false)).Abbreviation);

        /// <summary>
        /// The endpoint list must hold exactly one item, and its CriticalityRatio must be 80.
        /// </summary>
        [Fact]
        public async Task Endpoint() => Assert.Equal(80, Assert.Single((await _client.EndpointService.GetEndpoints()).Items).CriticalityRatio);

        [Fact]
        public async Task CustomField()
        {
            await _client.CustomFieldService.CreateCustomField(new CustomFieldDto { Name = "Phase", Description = "Stage" });
            // The new field's id is looked up by name from the full list. Single throws if the
            // name is missing or appears more than once.
            var id = (await _client.CustomFieldService.GetCustomFields()).Single(f => f.Name == "Phase").Id;
            // The patch sets only Description.
            await _client.CustomFieldService.UpdateCustomField(new CustomFieldPatchDto { Description = "Build phase" }, id);
            var field = await _client.CustomFieldService.GetCustomField(id);
            // The name must come back unchanged, which shows that fields left out of a patch keep
            // their values.
            Assert.Equal(("Phase", "Build phase"), (field.Name, field.Description));
        }

        [Fact]
        public async Task GroupAdministration()
        {
            var created = await _client.GroupAdministrationService.CreateUserGroup(new GroupPostDto { Name = "Reviewers" });
            // The server-assigned id is pinned at 2, so this check depends on the groups already
            // in the sample data and on no earlier test creating one.
            Assert.Equal(2, created.Id);
            Assert.Equal("Reviewers", (await _client.GroupAdministrationService.GetUserGroupDetails(created.Id)).Name);
        }

        [Fact]
        public async Task UserPermissionAdministration()
            => Assert.True(Assert.Single(await _client.UserPermissionAdministrationService.GetSystemPermissionsForUser(1)).IsSystemAdmin);

        [Fact]
        public async Task UserGroupPermissionAdministration()
            => Assert.Equal(4, Assert.Single(await _client.UserGroupPermissionAdministrationService.GetSystemPermissionsForGroup(1)).Id);

        [Fact]
        public async Task AdminUser() => Assert.Equal("bob@example.test", (await _client.AdminUserService.GetUserProfile(2)).EmailAddress);

        /// <summary>
        /// The check compares the exact header and first row, including the CRLF line endings. The
        /// argument passed is an empty string.
        /// </summary>
        [Fact]
        public async Task Csv() => Assert.StartsWith("id,key,name,abbreviation,isScheduled\r\n3,P-3,Bridge,BRG,true\r\n", await _client.CsvService.GetProjects(""));

        [Fact]
        public async Task Reaction() => Assert.Equal(2, (await _client.ReactionService.CreateReaction(new ReactionPostDto { EmojiId = "party" })).Id);

        [Fact]
        public async Task Calendar() => Assert.Equal("Standard", (await _client.CalendarService.GetCalendarDetails(1)).Name);

        [Fact]
        public async Task FusionApiKey() => Assert.Equal("cdef", Assert.Single(await _client.FusionApiKeyService.GetApiKeys()).KeyLast4);

        [Fact]
        public async Task FusionIdentity() => Assert.True((await _client.FusionIdentityService.GetSettings()).AuthSettings.EnableLocalUsernamePasswordAccount);

        [Fact]
        public async Task NetworkDiagram() => Assert.Equal("Main sequence", (await _client.NetworkDiagramService.GetNetworkDiagram(7)).Name);

        [Fact]
        public async Task Attachment()
        {
            // The upload is three bytes, so the stored SizeInBytes must be 3.
            var created = await _client.AttachmentService.CreateAttachment("site.txt", new MemoryStream(new byte[] { 1, 2, 3 }));
            var info = await _client.AttachmentService.GetAttachmentInfo(created.Id);
            Assert.Equal(("site.txt", 3), (info.Filename, info.SizeInBytes));
        }

        [Fact]
        public async Task CompanyLogo()
        {
            // The logo is first compared with placeholder.png from the test's working directory.
            // The order matters: this read must happen before the upload replaces the logo.
            Assert.Equal(File.ReadAllBytes("placeholder.png"), await _client.SystemService.GetCompanyLogo());
            // The update returns the logo's relative path. After it, the logo read must return the
            // single uploaded byte.
            Assert.Equal("api/v1/setup/logo", await _client.SetupService.UpdateCompanyLogo("logo.png", new MemoryStream(new byte[] { 9 })));
            Assert.Equal(new byte[] { 9 }, await _client.SystemService.GetCompanyLogo());
        }

        [Fact]
        public async Task JobsAreFollowedByTheirTokens()
        {
            // Scheduling projects 3 and 4 returns one entry per project, and each entry carries
            // its own job token.
            var scheduled = await _client.ProjectService.UpdateSchedule(new ProjectUpdateScheduleOptionsDto(), new List<int> { 3, 4 });
            // The job is fetched before the count check, so a reply with fewer than two entries
            // fails here with an index error.
            var schedule = await _client.SessionService.GetJob(scheduled[1].JobToken);
            Assert.Equal(2, scheduled.Count);
            // The second entry's job is a ScheduleUpdate whose primary item is project 4, so
            // entries follow the order of the ids passed in.
            Assert.Equal((JobType.ScheduleUpdate, 4), (schedule.JobType, schedule.PrimaryItem.Id));

            // A bulk task update returns one job token, and that job covers both tasks in the
            // order given.
            var update = await _client.SessionService.GetJob((await _client.TaskService.UpdateTasks(new TaskDetailsBulkPatchDto(), new List<int> { 12, 13 })).JobToken);
            Assert.Equal(JobType.TaskUpdate, update.JobType);
            Assert.Equal(new[] { 12, 13 }, update.Items.Select(i => i.Id));
        }
    }
}
