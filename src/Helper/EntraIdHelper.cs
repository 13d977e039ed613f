/*
 * Gets Microsoft Graph access through MSAL and pages through users and groups. GetGraphClient
 * either signs in as the application with a client secret, or as a user by trying a cached token
 * silently before falling back to an interactive prompt. On success it records the client and
 * tenant ids in the saved profile. GetCachedAccount uses only the cache and returns null rather
 * than prompting. The GetAll methods follow OData next links until no page remains and report
 * errors through the message list instead of throwing. CustomAuthenticationProvider attaches one
 * fixed bearer token to each request and never refreshes it.
 */
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using Microsoft.Graph;
using Microsoft.Graph.Models;
using Microsoft.Identity.Client;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CloudAdminAPI.Access;

namespace CloudAdminCommon.Helper
{
    public class EntraIdHelper
    {
        /// <summary>
        /// Delegated scopes: login reads the signed-in user and their group memberships, and browse
        /// reads all users and groups.
        /// </summary>
        private static readonly string[] scopes_login = new string[] { "User.Read", "GroupMember.Read.All" };
        private static readonly string[] scopes_browse = new string[] { "User.Read.All", "Group.Read.All" };
        /// <summary>
        /// The .default scope requests whatever application permissions the app registration has,
        /// as the client-credential flow requires.
        /// </summary>
        private static readonly string[] scopes_confidential = new string[] { "https://graph.microsoft.com/.default" };

        public static async Task<GraphServiceClient> GetGraphClient(EntraIdAppRecord entraId, EntraIdScopes scope, bool usedCachedToken = true, bool throwError = false)
        {
            GraphServiceClient graph = null;

            string[] scopes;
            // Browse maps to the browse scopes; Login and any other value fall back to the login
            // scopes. The confidential branch does not use this choice.
            switch (scope)
            {
                case EntraIdScopes.Browse:
                    scopes = scopes_browse;
                    break;
                case EntraIdScopes.Login:
                    scopes = scopes_login;
                    break;
                default:
                    scopes = scopes_login;
                    break;
            }

            // Confidential apps authenticate as themselves with the client secret and ignore scope
            // and usedCachedToken.
            if (entraId.Confidential)
            {
                var confidentialApp = ConfidentialClientApplicationBuilder.Create(entraId.ClientId).WithClientSecret(entraId.ClientSecret).WithAuthority(new Uri("https://login.microsoftonline.com/" + entraId.TenantId), true).Build();

                if (!entraId.NoCaching)
                {
                    EntraIdTokenCacheHelper.ConfigureTokenCacheConfidential(confidentialApp);
                }

                // acquire access token
                AuthenticationResult authResult = await confidentialApp.AcquireTokenForClient(scopes_confidential).ExecuteAsync();

                // The token is fixed on the HttpClient's default header, so this client sends the
                // same token for its whole lifetime.
                HttpClient client = new HttpClient();
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authResult.AccessToken);

                graph = new GraphServiceClient(client);
            }
            else
            {
                // Public client: a user signs in for the tenant through the default redirect URI.
                var app = PublicClientApplicationBuilder.Create(entraId.ClientId).WithTenantId(entraId.TenantId).WithDefaultRedirectUri().Build();

                if (!entraId.NoCaching)
                {
                    // azure authentication with compatible lib to .NET Core 3.1+ that use the cache manager
                    EntraIdTokenCacheHelper.ConfigureTokenCache(app.UserTokenCache);
                }

                // Accounts come from the token cache. Without persistent caching, the freshly
                // built app has no accounts, so the interactive branch runs.
                var acc = await app.GetAccountsAsync();
                AuthenticationResult authResult;

                // Silent acquisition uses only the first cached account. Exceptions other than
                // MsalUiRequiredException propagate to the caller.
                if (usedCachedToken && acc.Any())
                {
                    try
                    {
                        authResult = await app.AcquireTokenSilent(scopes, acc.FirstOrDefault()).ExecuteAsync();
                    }
                    catch (MsalUiRequiredException)
                    {
                        // Fall back to interactive login if the token isn’t available/expired
                        try
                        {
                            // ForceLogin makes the user enter credentials again instead of reusing
                            // an existing browser session.
                            if (entraId.NoCaching)
                            {
                                authResult = await app.AcquireTokenInteractive(scopes).WithPrompt(Microsoft.Identity.Client.Prompt.ForceLogin).ExecuteAsync();
                            }
                            else
                            {
                                authResult = await app.AcquireTokenInteractive(scopes).ExecuteAsync();
                            }
                        }
                        catch (Exception ex)
                        {
                            // throwError governs only failures of this fallback prompt; the direct
                            // interactive call below throws regardless of it.
                            if (throwError)
                            {
                                throw ex;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
                else
                {
                    // When there is no cached account, or usedCachedToken is false, the user is
                    // prompted right away.
                    authResult = await app.AcquireTokenInteractive(scopes).ExecuteAsync();
                }

                graph = new GraphServiceClient(new CustomAuthenticationProvider(authResult.AccessToken));
            }

            // Reached only on success in either branch; a null return above leaves the profile
            // unchanged.
            ProfileAccessor.Profile.LastUsedClientId = entraId.ClientId;
            ProfileAccessor.Profile.LastUsedTenantId = entraId.TenantId;
            ProfileAccessor.SaveProfile();

            return graph;
        }

        public static async Task<Microsoft.Graph.Models.User> GetCachedAccount(string clientId, string tenantId, EntraIdScopes scope)
        {
            string[] scopes;
            switch (scope)
            {
                case EntraIdScopes.Browse:
                    scopes = scopes_browse;
                    break;
                case EntraIdScopes.Login:
                    scopes = scopes_login;
                    break;
                default:
                    scopes = scopes_login;
                    break;
            }

            // The persistent cache is always configured here, because this method can succeed only
            // from a cached account.
            var app = PublicClientApplicationBuilder.Create(clientId).WithTenantId(tenantId).WithDefaultRedirectUri().Build();

            // azure authentication with compatible lib to .NET Core 3.1+ that use the cache manager
            EntraIdTokenCacheHelper.ConfigureTokenCache(app.UserTokenCache);

            var acc = await app.GetAccountsAsync();
            AuthenticationResult authResult;

            // Never prompts: both a missing account and a token that needs UI yield null.
            if (acc.Any())
            {
                try
                {
                    authResult = await app.AcquireTokenSilent(scopes, acc.FirstOrDefault()).ExecuteAsync();
                }
                catch (MsalUiRequiredException)
                {
                    // no valid cached token available
                    return null;
                }
            }
            else
            {
                return null;
            }

            var graph = new GraphServiceClient(new CustomAuthenticationProvider(authResult.AccessToken));

            // Uses the token to fetch the signed-in user's profile; Graph errors here propagate to
            // the caller.
            return await graph.Me.GetAsync();
        }

        public static async Task<List<Microsoft.Graph.Models.User>> GetAllUsers(GraphServiceClient graph, IWin32Window owner)

        {
            List<Microsoft.Graph.Models.User> allUsers = new List<Microsoft.Graph.Models.User>();

            try
            {
                // First page; each later page comes from the OdataNextLink URL until none is
                // returned.
                var users = await graph.Users.GetAsync();

                while (users != null)
                {
                    allUsers.AddRange(users.Value);
                    if (users.OdataNextLink != null)
                    {
                        users = await graph.Users.WithUrl(users.OdataNextLink).GetAsync();
                    }
                    else
                    {
                        users = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user against owner and then swallowed, so the returned
                // list holds whatever pages were read before the failure.
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, "Error getting users", ex.Message);
            }

            return allUsers;
        }

        public static async Task<List<Group>> GetAllGroups(GraphServiceClient graph, IWin32Window owner)
        {
            List<Group> allGroups = new List<Group>();

            try
            {
                // Same paging and error handling as GetAllUsers.
                var groups = await graph.Groups.GetAsync();

                while (groups != null)
                {
                    allGroups.AddRange(groups.Value);
                    if (groups.OdataNextLink != null)
                    {
                        groups = await graph.Groups.WithUrl(groups.OdataNextLink).GetAsync();
                    }
                    else
                    {
                        groups = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, "Error getting groups", ex.Message);
            }

            return allGroups;
        }

        public static async Task<List<Object>> GetAllAssignedGroups(GraphServiceClient graph, IWin32Window owner)
        {
            List<Object> allGroups = new List<Object>();

            try
            {
                // MemberOf yields directory objects of mixed kinds, so entries are kept as Object
                // and callers must test the type of each one.
                var groups = await graph.Me.MemberOf.GetAsync();

                while (groups != null)
                {
                    allGroups.AddRange(groups.Value);
                    if (groups.OdataNextLink != null)
                    {
                        groups = await graph.Me.MemberOf.WithUrl(groups.OdataNextLink).GetAsync();
                    }
                    else
                    {
                        groups = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, "Error getting assigned groups from user", ex.Message);
            }

            return allGroups;
        }
    }

    // Custom authentication provider using a previously acquired access token
    public class CustomAuthenticationProvider : IAuthenticationProvider
    {
        private readonly string _accessToken;
        public CustomAuthenticationProvider(string accessToken) => _accessToken = accessToken;

        public async Task AuthenticateRequestAsync(RequestInformation request, Dictionary<string, object> additionalAuthenticationContext = null, CancellationToken cancellationToken = default)
        {
            // Replaces any existing Authorization header on each request with the same stored
            // token.
            request.Headers["Authorization"] = new List<string> { "Bearer " + _accessToken };
            // Nothing is awaited here; this line only completes the async method.
            await Task.CompletedTask;
        }
    }
}
