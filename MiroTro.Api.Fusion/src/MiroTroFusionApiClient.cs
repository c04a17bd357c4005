/*
 * Presents one set of app services as a single client and keeps the session token they depend on.
 * The token lives in local storage behind a cipher layer and a key layer built with the server
 * URL. The constructor writes token, refresh and login hooks into the shared configuration so that
 * web calls can read, renew or re-acquire it. A login runs BeforeLogin (logout and an availability
 * check), then the login call, then AfterSuccessfulLogin to store the token. Refresh and login are
 * each serialized by an async mutex, and a timestamp check lets a waiting caller skip work another
 * caller has just finished.
 */
using System;
using System.Threading.Tasks;
using MiroTro.Api.Base;
using MiroTro.Api.Base.Infrastructure.Locks;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Api;
using MiroTro.App.Fusion.Api.Admin.Groups;
using MiroTro.App.Fusion.Api.Admin.Permissions;
using MiroTro.App.Fusion.Api.Admin.User;
using MiroTro.App.Fusion.Api.Attachments;
using MiroTro.App.Fusion.Api.Calendars;
using MiroTro.App.Fusion.Api.CustomFields;
using MiroTro.App.Fusion.Api.Endpoints;
using MiroTro.App.Fusion.Api.FusionApiKey;
using MiroTro.App.Fusion.Api.FusionIdentity;
using MiroTro.App.Fusion.Api.FusionSystem;
using MiroTro.App.Fusion.Api.NetworkDiagrams;
using MiroTro.App.Fusion.Api.Projects;
using MiroTro.App.Fusion.Api.Reactions;
using MiroTro.App.Fusion.Api.Resources;
using MiroTro.App.Fusion.Api.Sessions;
using MiroTro.App.Fusion.Api.Setup;
using MiroTro.App.Fusion.Api.Tasks;
using MiroTro.App.Fusion.Api.Users;
using MiroTro.App.Fusion.Api.Views;
using MiroTro.App.Fusion.Dto.Sessions;
using MiroTro.Auth.Claims;

namespace MiroTro.Api.Fusion
{
    internal class MiroTroFusionApiClient : IMiroTroFusionApiClient
    {
        /// <summary>
        /// Typed access to the stored authorization token; every token read, write and clear in
        /// this class goes through it.
        /// </summary>
        private readonly IStorage _storage;
        /// <summary>
        /// A separate single-slot lock for login and one for refresh, so each operation runs one at
        /// a time without blocking the other.
        /// </summary>
        private readonly MutexAsync _tryLogInLock = new MutexAsync(1);
        private readonly MutexAsync _tryRefreshTokenLock = new MutexAsync(1);

        public MiroTroFusionApiClient(
            ILocalStorage localStorage,
            WebApiClientConfiguration webApiClientConfiguration,
            ISessionAppService sessionService,
            ISystemAppService systemService,
            IUserAppService userService,
            ISetupAppService setupService,
            ICustomViewAppService customViewService,
            IStandardViewAppService standardViewService,
            ITaskAppService taskService,
            IResourceAppService resourceService,
            IProjectAppService projectService,
            IEndpointAppService endpointService,
            ICustomFieldAppService customFieldService,
            IGroupAdministrationAppService groupAdministrationService,
            IUserPermissionAdministrationAppService userPermissionAdministrationService,
            IUserGroupPermissionAdministrationAppService userGroupPermissionAdministrationService,
            IAdminUserAppService adminUserService,
            ICsvAppService csvService,
            IReactionAppService reactionService,
            ICalendarAppService calendarService,
            IFusionApiKeyAppService fusionApiKeyService,
            IFusionIdentityAppService fusionIdentityService,
            INetworkDiagramAppService networkDiagramService,
            IAttachmentAppService attachmentService)
        {
            SessionService = sessionService;
            SystemService = systemService;
            UserService = userService;
            SetupService = setupService;
            CustomViewService = customViewService;
            StandardViewService = standardViewService;
            TaskService = taskService;
            ResourceService = resourceService;
            ProjectService = projectService;
            EndpointService = endpointService;
            CustomFieldService = customFieldService;
            GroupAdministrationService = groupAdministrationService;
            UserPermissionAdministrationService = userPermissionAdministrationService;
            UserGroupPermissionAdministrationService = userGroupPermissionAdministrationService;
            AdminUserService = adminUserService;
            CsvService = csvService;
            ReactionService = reactionService;
            CalendarService = calendarService;
            FusionApiKeyService = fusionApiKeyService;
            FusionIdentityService = fusionIdentityService;
            NetworkDiagramService = networkDiagramService;
            AttachmentService = attachmentService;
            // The layers run from the raw local storage up: a cipher wrapper with a new
            // CipherService, a key wrapper given the server URL, then object storage and typed
            // storage on top.
            LocalStorageKeyWrapper withRootUrlWrapper = new LocalStorageKeyWrapper(new LocalStorageCipherWrapper(localStorage, new CipherService()), webApiClientConfiguration.ServerUrl);
            _storage = new Storage(new ObjectStorage(withRootUrlWrapper));
            // Bound to this instance; web clients sharing this configuration call back into it for
            // the token and for refreshes.
            webApiClientConfiguration.GetAuthorizationToken = GetAuthorizationToken;
            webApiClientConfiguration.TryRefreshToken = TryRefreshToken;

            // The previous TryLogIn is captured before it is replaced. Reading the property inside
            // the lambda would return the lambda itself and recurse endlessly.
            var tryLogInAction = webApiClientConfiguration.TryLogIn;
            webApiClientConfiguration.TryLogIn = async _ =>
            {
                // Taken before waiting on the lock. For example, if this caller starts at 10:00:00
                // and another caller stores a token at 10:00:02 while this one waits, the check
                // below returns true instead of logging in a second time.
                var startDateTimeUtc = DateTime.UtcNow;

                //I don't use mutex C# (c# Monitor) mecanism because "lock" keyword doesn't support Reentrant cases: https://stackoverflow.com/questions/5784363/mutex-and-recursive-locking
                //It's not possible to use a C# Lock inside a Web Call Service because mostly Web Call Service are done with ".Configure().Await()".
                using (await _tryLogInLock.LockAsync())
                {
                    var authorizationToken = await GetAuthorizationToken();
                    if (authorizationToken != null
                        && authorizationToken.CreatedDateTimeUtc > startDateTimeUtc)
                    {
                        //TryTryLogIn operation of TryRefreshToken is done.
                        //Do not wait for this method reentrance.
                        return true;
                    }

                    // Delegates to the original action with the current token's provider type, or
                    // null when no token is stored.
                    return await tryLogInAction(authorizationToken?.AuthProviderType);
                }
            };
        }

        public ISystemAppService SystemService { get; }
        public ISessionAppService SessionService { get; }
        public IUserAppService UserService { get; }
        public ISetupAppService SetupService { get; }
        public ICustomViewAppService CustomViewService { get; }
        public IStandardViewAppService StandardViewService { get; }
        public ITaskAppService TaskService { get; }
        public IResourceAppService ResourceService { get; }
        public IProjectAppService ProjectService { get; }
        public IEndpointAppService EndpointService { get; }
        public ICustomFieldAppService CustomFieldService { get; }
        public IGroupAdministrationAppService GroupAdministrationService { get; }
        public IUserPermissionAdministrationAppService UserPermissionAdministrationService { get; }
        public IUserGroupPermissionAdministrationAppService UserGroupPermissionAdministrationService { get; }
        public IAdminUserAppService AdminUserService { get; }
        public ICsvAppService CsvService { get; }
        public IReactionAppService ReactionService { get; }
        public ICalendarAppService CalendarService { get; }
        public IFusionApiKeyAppService FusionApiKeyService { get; }

        public IFusionIdentityAppService FusionIdentityService { get; }

        public INetworkDiagramAppService NetworkDiagramService { get; }

        public IAttachmentAppService AttachmentService { get; }

        /// <summary>
        /// Yields null when no token is saved; callers below treat null as "no session".
        /// </summary>
        protected Task<AuthorizationToken> GetAuthorizationToken()
        {
            return _storage.AuthorizationToken.Get();
        }

        /// <summary>
        /// Logout runs first so that a new login never starts with the previous session's token
        /// still stored. The availability check then aborts with ServerIsNotAvailableException
        /// before any credentials are sent.
        /// </summary>
        protected async Task BeforeLogin()
        {
            await Logout();

            //Check backend server availability
            var result = await SystemService.IsAvailable().ToApiCallResult();
            if (!result.Result)
            {
                throw new ServerIsNotAvailableException();
            }
        }

        /// <summary>
        /// Overwrites any stored token. The provider type is kept alongside so that later refreshes
        /// can store it again unchanged.
        /// </summary>
        protected async Task AfterSuccessfulLogin(TokenResultModel tokenResultModel, FusionAuthProviderType providerType)
        {
            //Save received tokens in session 
            await _storage.AuthorizationToken.Set(new AuthorizationToken()
            {
                TokenResult = tokenResultModel,
                AuthProviderType = providerType
            });
        }

        /// <summary>
        /// Returns null without a server call when there is no token; otherwise sends only the
        /// stored refresh token.
        /// </summary>
        protected virtual async Task<TokenResultModel> RefreshToken(AuthorizationToken token)
        {
            if (token == null)
            {
                return null;
            }
            return await SessionService.RefreshToken(new RefreshTokenRequest()
            {
                RefreshToken = token.RefreshToken
            });
        }

        /// <summary>
        /// Returns false when no token is stored or the refresh fails or yields nothing, leaving
        /// the stored token unchanged. Returns true when a newer token already exists or the new
        /// one has been stored.
        /// </summary>
        protected virtual async Task<bool> TryRefreshToken()
        {
            var startDateTimeUtc = DateTime.UtcNow;

            //I don't use mutex C# (c# Monitor) mecanism because "lock" keyword doesn't support Reentrant cases: https://stackoverflow.com/questions/5784363/mutex-and-recursive-locking
            //It's not possible to use a C# Lock inside a Web Call Service because mostly Web Call Service are done with ".Configure().Await()".
            using (await _tryRefreshTokenLock.LockAsync())
            {
                var token = await GetAuthorizationToken();
                if (token == null)
                {
                    return false;
                }

                //If the token is refreshed in parallel (when a mutex was waiting) no need to refresh it
                if (token.CreatedDateTimeUtc > startDateTimeUtc)
                {
                    //TryTryLogIn operation of TryRefreshToken is done.
                    //Do not wait for this method reentrance.
                    return true;
                }


                // A failed call or a null result both count as failure.
                var refreshTokenResult = await RefreshToken(token).ToApiCallResult();
                if (!refreshTokenResult.IsSuccessful
                    || refreshTokenResult.Result == null)
                {
                    return false;
                }

                // The new token is saved with the old token's provider type, so a refresh never
                // changes how the session was authenticated.
                await AfterSuccessfulLogin(refreshTokenResult.Result, token.AuthProviderType);
                return true;
            }
        }

        /// <summary>
        /// Returns false for no saved token or when the server gives no system info or cannot be
        /// reached; otherwise the result of a token refresh decides.
        /// </summary>
        public async Task<bool> TryRestoreSession()
        {
            // 1) Is there a saved authorization token?
            var token = await GetAuthorizationToken();
            if (token == null)
            {
                // New session
                return false;
            }

            // 2) Is it available? Check that the server is online and accessible from this URL.
            var systemInfo = (await SystemService.GetSystemInfo().ToApiCallResult()).Result;
            // The saved token is left in storage when this check fails, so a later attempt can
            // still use it.
            if (systemInfo == null)
            {
                return false;
            }

            //3) Determine what to do based on authentication capabilities
            // Refreshing here both checks the saved token against the server and replaces it with
            // a fresh one.
            return await TryRefreshToken();
        }

        /// <summary>
        /// The server logout is sent only when a token exists, and its outcome is not checked.
        /// Local data is then cleared in both cases.
        /// </summary>
        public virtual async Task Logout()
        {
            var token = await GetAuthorizationToken();

            if (token != null)
            {
                await SessionService.Logout().ToApiCallResult();
            }

            //clean local authentications data
            await ResetAuthorization();
        }

        /// <summary>
        /// Clears everything in the storage chain, not only the token.
        /// </summary>
        protected async Task ResetAuthorization()
        {
            await _storage.Clear();
        }

        public async Task<LoginResultType> Login(string userNameOrEmailAddress, string password, bool isWindowsAuthentication)
        {
            return await Login(async () =>
            {
                return await SessionService.Login(new AuthRequest()
                {
                    Username = userNameOrEmailAddress,
                    Password = password
                });
            });
        }

        public async Task<LoginResultType> LoginApiKey(string apiKey)
        {
            return await Login(async () =>
            {
                return await SessionService.LoginApiKey(new AuthApiKeyRequest()
                {
                    ApiKey = apiKey,
                });
            });
        }

        /// <summary>
        /// Shared by password and API key login. An exception from BeforeLogin is not caught here
        /// and reaches the caller.
        /// </summary>
        private async Task<LoginResultType> Login(Func<Task<TokenResultModel>> loginAction)
        {
            await BeforeLogin();

            var tokenResultModelResult = await loginAction().ToApiCallResult();
            if (tokenResultModelResult.IsSuccessful)
            {
                // Both password and API key logins are recorded as the server's own Fusion provider.
                await AfterSuccessfulLogin(tokenResultModelResult.Result, FusionAuthProviderType.Fusion);
                return LoginResultType.Success;
            }
            else
            {
                // The login status is taken from a LoginError carried by an
                // OpenApiRemoteCallErrorException. Any other failure, such as a different
                // exception type or error payload, becomes InternalServerError.
                return ((tokenResultModelResult.Exception as OpenApiRemoteCallErrorException)?.Error as LoginError)?.LoginStatus
                    ?? LoginResultType.InternalServerError;
            }
        }

        public void Dispose()
        {
        }
    }
}
