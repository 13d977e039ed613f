using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.Helper;
using CloudAdminCommon.User;
using CommonHelper.Helper;
using prileno.vSIT2;

namespace CloudAdminHost
{
    /// <summary>
    /// What the program does at start before its main window shows: opens the environment that
    /// the command line names and signs the user in.
    /// </summary>
    public static class Startup
    {
        /// <summary>The local environment opened when the command line names none.</summary>
        public const string DefaultEnvironmentName = "Local";

        /// <summary>
        /// The environment of "/configfile:" (an environment file), "/dcs:" (a database by its
        /// connection string) or "/instance:" (a local environment by name), else the default
        /// local environment.
        /// </summary>
        public static EnvironmentData GetEnvironment(CmdLineArguments arguments)
        {
            if (arguments.ConfigFile != string.Empty)
            {
                return (EnvironmentData)SerializerFunctions.GetObjectFromXmlString(typeof(EnvironmentData), System.IO.File.ReadAllText(arguments.ConfigFile));
            }
            if (arguments.DCS != string.Empty)
            {
                return new EnvironmentData { EnvironmentName = arguments.DCS, EnvironmentType = EnvironmentTypes.Database, ConnectionString = vSecureIT2.Encrypt(arguments.DCS) };
            }
            string name = arguments.StartInstance != string.Empty ? arguments.StartInstance : DefaultEnvironmentName;
            return new EnvironmentData { EnvironmentName = name, EnvironmentType = EnvironmentTypes.LocalDesktop };
        }

        /// <summary>
        /// Signs the user in to the environment: the user of this session as the principal, the
        /// environment opened (a new one makes that user its administrator), then the user's
        /// security roles loaded.
        /// </summary>
        public static vCCPrincipal OpenAndSignIn(EnvironmentData environment)
        {
            var identity = new vCCIdentity(true);
            string sid;
            try
            {
                sid = WindowsIdentity.GetCurrent().User.Value;
            }
            catch (NotImplementedException)
            {
                // No Windows account token on this system: the user is known by name.
                sid = identity.FullNameNT4;
            }
            var principal = new vCCPrincipal(identity, sid, new List<string> { sid });
            Thread.CurrentPrincipal = principal;
            EnvironmentAccessor.Open(environment);
            principal.InitSecurityRoles();
            return principal;
        }
    }
}
