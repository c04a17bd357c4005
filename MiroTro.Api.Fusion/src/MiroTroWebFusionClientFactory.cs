/*
 * Assembles a complete client for one server URL. It fills one configuration with the URL and an
 * optional timeout and a login hook, then builds a general web client and a CSV web client on it.
 * It wraps them in service proxies and passes everything to MiroTroFusionApiClient, which wraps
 * the login hook and adds the token hooks.
 */
using MiroTro.Api.Base;
using MiroTro.Api.Base.WebApi;
using MiroTro.Api.Base.WebApi.Configuration;
using MiroTro.Api.Fusion.ServiceProxy;
using MiroTro.Api.Fusion.ServiceProxy.Admin.Groups;
using MiroTro.Api.Fusion.ServiceProxy.Admin.Permissions;
using MiroTro.Api.Fusion.ServiceProxy.Admin.User;
using MiroTro.Api.Fusion.ServiceProxy.CustomFields;
using MiroTro.Api.Fusion.ServiceProxy.Endpoints;
using MiroTro.Api.Fusion.ServiceProxy.FusionApiKeys;
using MiroTro.Api.Fusion.ServiceProxy.FusionIdentity;
using MiroTro.Api.Fusion.ServiceProxy.FusionSystem;
using MiroTro.Api.Fusion.ServiceProxy.NetworkDiagrams;
using MiroTro.Api.Fusion.ServiceProxy.Projects;
using MiroTro.Api.Fusion.ServiceProxy.Resources;
using MiroTro.Api.Fusion.ServiceProxy.Sessions;
using MiroTro.Api.Fusion.ServiceProxy.Tasks;
using MiroTro.Api.Fusion.ServiceProxy.Users;
using MiroTro.Api.Fusion.ServiceProxy.Views;
using System;
using System.Threading.Tasks;

namespace MiroTro.Api.Fusion
{
    public static class MiroTroWebFusionClientFactory
    {
        /// <summary>
        /// onLoginRequired is called with the finished client whenever a web call needs a new
        /// login, for example to prompt for credentials and call Login.
        /// </summary>
        public static IMiroTroFusionApiClient Create(
            ILocalStorage localStorage,
            Func<IMiroTroFusionApiClient, Task<bool>> onLoginRequired,
            string serverUrl,
            TimeSpan? timeout = null)
        {
            WebApiClientConfiguration configuration = new WebApiClientConfiguration()
            {
                ServerUrl = serverUrl,
            };

            // Without a timeout the configuration keeps its own default.
            if (timeout.HasValue)
            {
                configuration.Timeout = timeout.Value;
            }

            // Declared before the lambda so the closure can refer to the client once construction
            // below assigns it.
            IMiroTroFusionApiClient client = null;
            configuration.TryLogIn = async _ =>
            {
                // A login request arriving before the client is assigned reports failure instead
                // of passing null to the callback.
                if (client == null)
                {
                    return false;
                }

                return await onLoginRequired(client);
            };
            // Both API clients share the configuration, so the token and refresh hooks that
            // MiroTroFusionApiClient sets on it apply to the CSV client too.
            var apiClient = new WebApiClient(configuration);
            // Only the CSV proxy uses this client, so only CSV requests carry the text/csv Accept
            // header.
            var csvApiClient = new CsvWebApiClient(configuration);

            client = new MiroTroFusionApiClient(
                localStorage,
                configuration,
                new SessionAppServiceProxy(apiClient),
                new SystemAppServiceProxy(apiClient),
                new UserAppServiceProxy(apiClient),
                new SetupAppServiceProxy(apiClient),
                new CustomViewAppServiceProxy(apiClient),
                new StandardViewAppServiceProxy(apiClient),
                new TaskAppServiceProxy(apiClient),
                new ResourceAppServiceProxy(apiClient),
                new ProjectAppServiceProxy(apiClient),
                new EndpointAppServiceProxy(apiClient),
                new CustomFieldAppServiceProxy(apiClient),
                new GroupAdministrationAppServiceProxy(apiClient),
                new UserPermissionAdministrationAppServiceProxy(apiClient),
                new UserGroupPermissionAdministrationAppServiceProxy(apiClient),
                new AdminUserAppServiceProxy(apiClient),
                new CsvAppServiceProxy(csvApiClient),
                new ReactionsAppServiceProxy(apiClient),
                new CalendarAppServiceProxy(apiClient),
                new FusionApiKeyAppServiceProxy(apiClient),
                new FusionIdentityAppServiceProxy(apiClient),
                new NetworkDiagramAppServiceProxy(apiClient),
                new AttachmentAppServiceProxy(apiClient)
                );

            return client;
        }
    }
}
