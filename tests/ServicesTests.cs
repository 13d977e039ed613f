/*
 * Exercises services outside the settings pages against a signed-in temporary environment whose
 * messages are recorded. It covers syslog forwarding to a loopback UDP listener, the Entra ID
 * token cache file with its per-user encryption, the two-factor reset, and sign-in failures for a
 * database connection and a smartcard-protected environment. SetSysLog stores syslog settings and
 * reloads the configuration, so the next LogItemAdd sends to the listener's port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Settings;
using CloudAdminHost;
using CommonHelper.Helper;
using Microsoft.Identity.Client;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    public class ServicesTests : TempEnvironment
    {
        private readonly MessageRecorder m_Messages = new MessageRecorder();

        public ServicesTests()
        {
            MessagesAccessor.Messages = m_Messages;
        }

        private static void SetSysLog(bool active, SysLogSettings.SysLogFormats format, int port)
        {
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_SysLogServers, new SysLogSettings
            {
                ActivateSysLog = active, Format = (int)format, Servers = new List<SysLogServer> { new SysLogServer { Server = "127.0.0.1", Port = port.ToString() } }
            });
            // Reloading makes the stored syslog settings take effect for the next log write.
            ConfigDataAccessor.Load();
        }

        /// <summary>Points syslog at a listener on a free port, writes a log entry as the program does and returns the datagram received, or null.</summary>
        private static string LogAndReceive(bool active, SysLogSettings.SysLogFormats format, LogTypes type, string itemName, string details = "")
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                SetSysLog(active, format, ((IPEndPoint)udp.Client.LocalEndPoint).Port);
                // Receive throws SocketException after one second with no datagram, which the
                // catch turns into null.
                udp.Client.ReceiveTimeout = 1000;
                DataAccessor.LogItemAdd(new LogItem { LogType = type, ItemName = itemName, Details = details });
                try
                {
                    IPEndPoint from = null;
                    return Encoding.UTF8.GetString(udp.Receive(ref from));
                }
                catch (SocketException)
                {
                    return null;
                }
            }
        }

        [Fact]
        public void LogEntriesReachTheSyslogServerInTheChosenFormat()
        {
            // The leading priority is facility times 8 plus severity: user facility 1 and error
            // severity 3 give 8 + 3 = 11.
            string module = LogAndReceive(true, SysLogSettings.SysLogFormats.SysLogServer, LogTypes.ErrorLog, "web01");
            Assert.StartsWith("<11>", module); // user facility, error
            Assert.Contains("Error ErrorLog / ", module);
            Assert.EndsWith(" / web01 / ", module);

            // The syslog facility is 5, so informational severity 6 gives 40 + 6 = 46, and error
            // severity 3 below gives 43.
            string rfc3164 = LogAndReceive(true, SysLogSettings.SysLogFormats.RFC3164, LogTypes.ChangeLog, "web02");
            Assert.StartsWith("<46>", rfc3164); // syslog facility, informational
            Assert.Matches(" " + System.Environment.MachineName + @" \w+: ChangeLog / ", rfc3164);

            // RFC 5424 goes to the server's port, an error with its severity and its message as the log window shows it.
            string rfc5424 = LogAndReceive(true, SysLogSettings.SysLogFormats.RFC5424, LogTypes.ErrorLog, "web03",
                SerializerFunctions.GetXmlStringForObject(typeof(ErrorLogDetails), new ErrorLogDetails { ErrorLogType = ErrorLogTypes.Error, Message = "disk full" }));
            // The "1 " after the priority is the RFC 5424 version field.
            Assert.StartsWith("<43>1 ", rfc5424); // syslog facility, error
            // Expects, in order, a host name, the current process id, the ID0 message id, "-" for
            // empty structured data, and the details' Message at the very end.
            Assert.Matches(@" \w+ " + System.Diagnostics.Process.GetCurrentProcess().Id + " ID0 - ErrorLog / .* / web03 / disk full$", rfc5424);

            // With syslog inactive nothing arrives, yet the entry is still stored in the change
            // log.
            Assert.Null(LogAndReceive(false, SysLogSettings.SysLogFormats.RFC3164, LogTypes.ChangeLog, "web04"));
            Assert.Contains(DataAccessor.LogsGet(LogTypes.ChangeLog, Guid.Empty), l => l.ItemName == "web04");
        }

        [Fact]
        public void TokenCacheIsWrittenAndReadBackAndAnUnreadableCacheReachesItsMessage()
        {
            // The cache path is a private static field, so it is read by reflection to write
            // exactly where the helper reads.
            string cacheFile = (string)typeof(EntraIdTokenCacheHelper).GetField("CacheFilePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Directory.CreateDirectory(Path.GetDirectoryName(cacheFile));
            string clientId = Guid.NewGuid().ToString(), tenantId = Guid.NewGuid().ToString();
            string home = "uid." + tenantId, env = "login.microsoftonline.com";
            // An MSAL cache with one account and one refresh token, whose keys combine the home
            // account id, the environment and the tenant or client id, so that the account matches
            // this client and tenant.
            string json = "{\"Account\":{\"" + home + "-" + env + "-" + tenantId + "\":{\"home_account_id\":\"" + home + "\",\"environment\":\"" + env + "\",\"realm\":\"" + tenantId +
                "\",\"local_account_id\":\"uid\",\"username\":\"admin@contoso.example\",\"authority_type\":\"MSSTS\"}},\"RefreshToken\":{\"" + home + "-" + env + "-refreshtoken-" + clientId +
                "--\":{\"home_account_id\":\"" + home + "\",\"environment\":\"" + env + "\",\"credential_type\":\"RefreshToken\",\"client_id\":\"" + clientId + "\",\"secret\":\"rt\"}}}";
            // Encrypted for the current user with DPAPI, as the helper expects to find it.
            File.WriteAllBytes(cacheFile, ProtectedData.Protect(Encoding.UTF8.GetBytes(json), null, DataProtectionScope.CurrentUser));

            var app = PublicClientApplicationBuilder.Create(clientId).WithTenantId(tenantId).WithDefaultRedirectUri().Build();
            // Hooks the application's user token cache to the file, so GetAccountsAsync reads the
            // account written above.
            EntraIdTokenCacheHelper.ConfigureTokenCache(app.UserTokenCache);
            IAccount account = app.GetAccountsAsync().Result.Single();
            Assert.Equal("admin@contoso.example", account.Username);

            // Signing the account out changes the cache: the file is written again, encrypted.
            app.RemoveAsync(account).Wait();
            // Decrypting with the current-user scope succeeds only if the file was rewritten
            // encrypted, and the account must be gone after RemoveAsync.
            string written = Encoding.UTF8.GetString(ProtectedData.Unprotect(File.ReadAllBytes(cacheFile), null, DataProtectionScope.CurrentUser));
            Assert.DoesNotContain("admin@contoso.example", written);
            Assert.Empty(m_Messages.Texts);

            // A cache another user wrote can't be decrypted: the sign-in finds no account and says why.
            File.WriteAllBytes(cacheFile, Encoding.UTF8.GetBytes(json));
            Assert.Null(EntraIdHelper.GetCachedAccount(clientId, tenantId, EntraIdScopes.Login).Result);
            Assert.Equal(new[] { "Error on reading cached EntraID-Token" }, m_Messages.Texts);
        }

        [Fact]
        public void TfaResetTurnsTwoFactorOnAndClearsTheSecret()
        {
            var user = DataAccessor.User;
            // Starts with two-factor off and a secret set, so the reset has both values to change.
            user.Extension = new UserExtension { Use2FA = false, SecretKey = "JBFHX9CSUMMI2IFV" };
            DataAccessor.User2FAUpdate(user);

            using (var page = new TfaSettingsControl())
            {
                // The page confirms the reset in a message box: close it as a user would.
                ClosingForms(() => typeof(TfaSettingsControl).GetMethod("simpleButtonReset2FA_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, EventArgs.Empty }));
            }

            // Signing in again reloads the user from the store, so the checks below see what the
            // reset saved.
            Startup.OpenAndSignIn(Environment);
            Assert.True(DataAccessor.User.Extension.Use2FA);
            Assert.Null(DataAccessor.User.Extension.SecretKey);
        }

        [Fact]
        public void SignInImpersonatesForADatabaseAndNeedsASmartcardWhereProtected()
        {
            var arguments = new CmdLineArguments();
            arguments.ReadArguments(new[] { "/dcs:Data Source=127.0.0.1,1;Initial Catalog=none", "/loginusername:admin@contoso.example", "/loginpassword:s3cret" });

            // The database sign-in fails and throws; afterwards impersonation must not be left
            // active and the last message carries the error code.
            Assert.ThrowsAny<Exception>(() => Startup.OpenAndSignIn(Startup.GetEnvironment(arguments), arguments));
            Assert.False(Startup.Impersonation.IsImpersonated);
            Assert.StartsWith("failed with error code", m_Messages.Texts.Last());

            // A smartcard-protected local environment whose folder does not exist yet.
            var card = new EnvironmentData { EnvironmentName = "Card", EnvironmentType = EnvironmentTypes.LocalDesktop, EnvironmentProtection = EnvironmentProtectionTypes.Smartcard,
                ConnectionString = Path.Combine(Folder, "card") };
            // Without a certificate store the check reports its failure in a message box: close it.
            ClosingForms(() => Assert.Throws<UnauthorizedAccessException>(() => Startup.OpenAndSignIn(card)));
            // Sign-in is refused before the environment folder is created.
            Assert.False(Directory.Exists(card.ConnectionString));
        }
    }
}
