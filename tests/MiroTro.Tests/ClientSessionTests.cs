using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MiroTro.Api.Fusion;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Dto.Sessions;
using Xunit;

namespace MiroTro.Tests
{
    public class ClientSessionTests : IClassFixture<StandInServer>
    {
        private const string ApiKey = "0123456789abcdef0123456789abcdef";
        private readonly StandInServer _server;
        private readonly InMemoryLocalStorage _storage = new InMemoryLocalStorage();
        /// <summary>
        /// Counts calls of the login callback handed to the factory, so a test can tell a silent
        /// token refresh (0) from a fallback to a fresh login (1); Interlocked keeps concurrent
        /// increments from being lost.
        /// </summary>
        private int _loginRequests;

        public ClientSessionTests(StandInServer server)
        {
            _server = server;
        }

        /// <summary>
        /// The callback logs in as admin with the fixture's password and tells the client whether
        /// that gave Success.
        /// </summary>
        private IMiroTroFusionApiClient CreateClient(string url, InMemoryLocalStorage storage = null)
            => MiroTroWebFusionClientFactory.Create(storage ?? _storage, async client =>
            {
                Interlocked.Increment(ref _loginRequests);
                return await client.Login("admin", "Secret1!") == LoginResultType.Success;
            }, url);

        [Fact]
        public async Task LoginWithPasswordOrApiKeyAndTheirFailures()
        {
            var client = CreateClient(_server.Url);

            Assert.Equal(LoginResultType.Success, await client.Login("admin@example.test", "Secret1!"));
            Assert.Equal(LoginResultType.Success, await client.LoginApiKey(ApiKey));
            Assert.Equal(LoginResultType.InvalidUserNameOrEmailAddressOrPassword, await client.Login("admin", "wrong"));
            Assert.Equal(LoginResultType.ApiKeyNotFoundOrExpired, await client.LoginApiKey("unknown"));
        }

        [Fact]
        public async Task SessionIsRestoredOnlyForTheSameServerAndUntilLogout()
        {
            var client = CreateClient(_server.Url);
            await client.Login("admin", "Secret1!");

            // No stored value may contain the text accessToken; the predicate skips null values.
            Assert.DoesNotContain(_storage.Values.Values, value => value != null && value.Contains("accessToken"));
            Assert.True(await CreateClient(_server.Url).TryRestoreSession());
            // The same server reached under another host name does not restore, so the stored
            // session is tied to the exact URL.
            Assert.False(await CreateClient(_server.Url.Replace("127.0.0.1", "localhost")).TryRestoreSession());

            await client.Logout();
            // After Logout, a new client with the same storage can no longer restore the session.
            Assert.False(await CreateClient(_server.Url).TryRestoreSession());
        }

        [Fact]
        public async Task ASessionIsNotRestoredWhileTheServerIsDown()
        {
            string url;
            using (var server = new StandInServer())
            {
                url = server.Url;
                await CreateClient(url).Login("admin", "Secret1!");
            }

            // The server at this URL has been disposed, so the restore must return false rather
            // than take the stored session as valid.
            Assert.False(await CreateClient(url).TryRestoreSession());
        }

        [Fact]
        public async Task AnExpiredTokenIsRefreshedAndTheCallResent()
        {
            // The argument 1 here, against 3600 in the reset test, is the token lifetime in
            // seconds that the 1.5 second wait below outlasts.
            using (var server = new StandInServer(1))
            {
                var client = CreateClient(server.Url);
                await client.Login("admin", "Secret1!");
                await Task.Delay(1500);

                // The upload is the call that is resent; it must go out whole.
                await client.SetupService.UpdateCompanyLogo("logo.png", new MemoryStream(new byte[] { 9 }));
                // Reading the logo back proves that the resent upload carried its one byte.
                Assert.Equal(new byte[] { 9 }, await client.SystemService.GetCompanyLogo());
                Assert.Equal("Example Works", (await client.SystemService.GetSystemInfo()).CompanyName);
                // Zero callbacks: the expired token was renewed by refresh, with no fallback to a
                // password login.
                Assert.Equal(0, _loginRequests);
            }
        }

        [Fact]
        public async Task WhenTheRefreshTokenIsGoneTheClientAsksForALogin()
        {
            var client = CreateClient(_server.Url);
            await client.Login("admin", "Secret1!");

            // Another client restores the same session and so replaces both tokens.
            var copy = new InMemoryLocalStorage();
            foreach (var value in _storage.Values)
                copy.Values[value.Key] = value.Value;
            Assert.True(await CreateClient(_server.Url, copy).TryRestoreSession());

            // The original client's refresh token has been replaced, so this call can only succeed
            // after the login callback runs exactly once; 3 is the task count in the server's
            // data.
            Assert.Equal(3, (await client.TaskService.GetTasks()).TotalCount);
            Assert.Equal(1, _loginRequests);
        }

        [Fact]
        public async Task AForgottenPasswordIsResetWithTheCodeFromTheLog()
        {
            string code = null;
            // The server's log action sees every line; the lambda keeps the text after the
            // 22-character prefix "Reset code for admin: " and leaves code unchanged for any other
            // line.
            using (var server = new StandInServer(3600, line => code = line.StartsWith("Reset code for admin: ") ? line.Substring(22) : code))
            {
                var session = CreateClient(server.Url).SessionService;
                await session.CreateForgotPasswordRequest(new ForgotPasswordRequestDto { Username = "admin@example.test" });

                // A code with one extra leading character is rejected before the real code is
                // accepted.
                Assert.False(await session.ValidateForgotPasswordResetCode(new ValidatePasswordChangeRequestDto { Username = "admin", ResetCode = "x" + code }));
                Assert.True(await session.ValidateForgotPasswordResetCode(new ValidatePasswordChangeRequestDto { Username = "admin", ResetCode = code }));
                await session.ChangeForgotPassword(new ForgotPasswordChangeRequestDto { Username = "admin", ResetCode = code, NewPassword = "Changed2!" });
                Assert.Equal(LoginResultType.Success, await CreateClient(server.Url).Login("admin", "Changed2!"));
                // Once the change has gone through, the old password no longer works.
                Assert.Equal(LoginResultType.InvalidUserNameOrEmailAddressOrPassword, await CreateClient(server.Url).Login("admin", "Secret1!"));
            }
        }

        [Fact]
        public async Task AFailingCallCarriesTheStatusAndTheServersMessage()
        {
            var client = CreateClient(_server.Url);
            await client.Login("admin", "Secret1!");

            // Task 99 is not stored, so the proxy throws an exception that carries both the HTTP
            // status and the server's error message.
            var error = await Assert.ThrowsAsync<OpenApiRemoteCallErrorException>(() => client.TaskService.GetTaskDetails("99", false));
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
            Assert.Equal("Nothing is stored at /api/v1/tasks/99.", error.Error.Message);
        }
    }
}
