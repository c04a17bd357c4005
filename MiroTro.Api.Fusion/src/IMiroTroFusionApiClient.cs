/*
 * Declares the single entry point through which callers reach the Fusion API. It offers one
 * get-only property per application-service interface, covering system, sessions, users, setup,
 * views, tasks, resources, projects, endpoints, custom fields, group and permission
 * administration, CSV, reactions, calendars, API keys, identity, network diagrams and attachments.
 * It also has four asynchronous session methods: credential login, API-key login, session restore
 * and logout.
 */
using System.Threading.Tasks;
using MiroTro.App.Base.Dto.Auth;
using MiroTro.App.Fusion.Api;
using MiroTro.App.Fusion.Api.Admin.Groups;
using MiroTro.App.Fusion.Api.Admin.Permissions;
using MiroTro.App.Fusion.Api.Admin.User;
using MiroTro.App.Fusion.Api.Attachments;
using MiroTro.App.Fusion.Api.CustomFields;
using MiroTro.App.Fusion.Api.Endpoints;
using MiroTro.App.Fusion.Api.FusionApiKey;
using MiroTro.App.Fusion.Api.FusionIdentity;
using MiroTro.App.Fusion.Api.FusionSystem;
using MiroTro.App.Fusion.Api.Reactions;
using MiroTro.App.Fusion.Api.Calendars;
using MiroTro.App.Fusion.Api.NetworkDiagrams;
using MiroTro.App.Fusion.Api.Projects;
using MiroTro.App.Fusion.Api.Resources;
using MiroTro.App.Fusion.Api.Sessions;
using MiroTro.App.Fusion.Api.Setup;
using MiroTro.App.Fusion.Api.Tasks;
using MiroTro.App.Fusion.Api.Users;
using MiroTro.App.Fusion.Api.Views;

namespace MiroTro.Api.Fusion
{
    public interface IMiroTroFusionApiClient
    {
        ISystemAppService SystemService { get; }

        ISessionAppService SessionService { get; }

        IUserAppService UserService { get; }

        ISetupAppService SetupService { get; }

        ICustomViewAppService CustomViewService { get; }

        IStandardViewAppService StandardViewService { get; }

        ITaskAppService TaskService { get; }

        IResourceAppService ResourceService { get; }

        IProjectAppService ProjectService { get; }

        IEndpointAppService EndpointService { get; }

        ICustomFieldAppService CustomFieldService { get; }

        IGroupAdministrationAppService GroupAdministrationService { get; }

        IUserPermissionAdministrationAppService UserPermissionAdministrationService { get; }

        IUserGroupPermissionAdministrationAppService UserGroupPermissionAdministrationService { get; }

        IAdminUserAppService AdminUserService { get; }

        ICsvAppService CsvService { get; }

        IReactionAppService ReactionService { get; }

        ICalendarAppService CalendarService { get; }

        IFusionApiKeyAppService FusionApiKeyService { get; }

        IFusionIdentityAppService FusionIdentityService { get; }

        INetworkDiagramAppService NetworkDiagramService { get; }

        IAttachmentAppService AttachmentService { get; }

        /// <summary>
        /// Yields only a bool, so a caller learns whether a session came back but gets no
        /// LoginResultType explaining why it did not.
        /// </summary>
        Task<bool> TryRestoreSession();

        Task Logout();

        /// <summary>
        /// isWindowsAuthentication defaults to false, so a two-argument call is a plain
        /// user-name-or-email plus password login; the outcome comes back as a LoginResultType
        /// value.
        /// </summary>
        Task<LoginResultType> Login(string userNameOrEmailAddress, string password, bool isWindowsAuthentication = false);

        /// <summary>
        /// Takes only a key string, with no user name or password, and reports its outcome with the
        /// same LoginResultType that Login uses.
        /// </summary>
        Task<LoginResultType> LoginApiKey(string apiKey);
    }
}
