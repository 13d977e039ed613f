using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Threading;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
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

        private static FileStream s_InstanceLock;

        /// <summary>
        /// The portable copy's values (portable.xml beside the program). When the file exists the
        /// program runs portable: its settings stay in the Settings folder beside the file, and
        /// the local environment last opened opens again.
        /// </summary>
        public static PortableData Portable { get; set; } = new PortableData(true);

        public static bool PortableMode => File.Exists(Portable.PortableFileName);

        /// <summary>
        /// The switches that set up the start before anything is read: portable mode,
        /// "/settingsfile:" (the folder of the settings), "/profilefile:", "/tracefile:",
        /// "/activatetrace" and "/activatewebrequesttrace" (trace entries are written).
        /// </summary>
        public static void ApplySwitches(CmdLineArguments arguments)
        {
            if (PortableMode)
            {
                ConfigDataAccessor.SettingsFilePath = Path.Combine(Path.GetDirectoryName(Portable.PortableFileName), "Settings");
            }
            if (arguments.SettingsFile != string.Empty)
            {
                ConfigDataAccessor.SettingsFilePath = arguments.SettingsFile;
            }
            if (arguments.ProfileFile != string.Empty)
            {
                ProfileAccessor.ProfileFile = arguments.ProfileFile;
            }
            if (arguments.TraceFile != string.Empty)
            {
                ConfigDataAccessor.TraceFile = arguments.TraceFile;
            }
            if (arguments.ActivateTrace || arguments.ActivateWebRequestTrace)
            {
                ConfigDataAccessor.ActiveLogging = true;
            }
            if (ConfigDataAccessor.ActiveLogging)
            {
                TraceHelper.LogTraceEntry("Start: " + string.Join(" ", Environment.GetCommandLineArgs()));
            }
        }

        /// <summary>
        /// A portable copy opens the local environment it last opened when the command line names
        /// none. PortableData reports a portable.xml it can't read through the messages and ends
        /// the program through the desktop, so both are set first (a job has no desktop and goes on).
        /// </summary>
        public static void ApplyPortableEnvironment(CmdLineArguments arguments)
        {
            if (PortableMode && arguments.StartInstance == string.Empty && arguments.ConfigFile == string.Empty && arguments.DCS == string.Empty)
            {
                arguments.StartInstance = Portable.GetValueAsString("Environment");
            }
        }

        /// <summary>
        /// With "/onlyoneinstance" or the profile's "allow only once": false when another start of
        /// this user already runs. A start holds a lock on instance.lock in the settings folder
        /// while it runs (a named Mutex is not shared between processes under Mono).
        /// </summary>
        public static bool ClaimSingleInstance(CmdLineArguments arguments)
        {
            if (!arguments.OnlyOneInstance && !ProfileAccessor.Profile.AllowOnlyOnce)
            {
                return true;
            }
            s_InstanceLock = new FileStream(Path.Combine(ConfigDataAccessor.SettingsFilePath, "instance.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                s_InstanceLock.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// What follows the sign-in: the environment's custom icons join the plug-ins' images,
        /// "/resetlayout" drops the user's saved layouts, and a portable copy remembers the local
        /// environment.
        /// </summary>
        public static void AfterSignIn(CmdLineArguments arguments)
        {
            ImagesAccessor.Register(new CustomIcons());
            if (arguments.ResetLayout)
            {
                ConfigDataAccessor.LayoutControlSettings = new List<LayoutControlData>();
            }
            EnvironmentData environment = EnvironmentAccessor.CurrentEnvironment;
            if (PortableMode && environment.EnvironmentType == EnvironmentTypes.LocalDesktop)
            {
                Portable.SetValue("Environment", environment.EnvironmentName);
            }
        }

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

        /// <summary>The Windows user the database environment is opened as, while the program runs.</summary>
        public static ImpersonateUser Impersonation { get; private set; }

        /// <summary>
        /// Signs the user in to the environment: the user of this session as the principal, the
        /// environment opened (a new one makes that user its administrator), then the user's
        /// security roles loaded. A smartcard environment first needs the card's certificate; a
        /// database environment with a login on the command line is opened as that Windows user.
        /// Once the store is open, the sign-in, successful or refused, goes to the security log.
        /// </summary>
        public static vCCPrincipal OpenAndSignIn(EnvironmentData environment, CmdLineArguments arguments = null)
        {
            // A smartcard-protected environment opens only for a certificate of the user's card.
            if (environment.EnvironmentProtection == EnvironmentProtectionTypes.Smartcard)
            {
                using (var owner = new System.Windows.Forms.Form())
                {
                    if (new SmartcardHelper().StartAuthentication(owner, true) == null)
                        throw new UnauthorizedAccessException("No smartcard certificate could be used; the environment stays closed.");
                }
            }
            // A database environment with a login given on the command line is opened as that
            // Windows user, unless the profile says not to impersonate.
            if (environment.EnvironmentType == EnvironmentTypes.Database && arguments != null && arguments.LoginUsername != string.Empty
                && !ProfileAccessor.Profile.DoNotImpersonate)
            {
                Impersonation = new ImpersonateUser(arguments.LoginUsername, arguments.LoginPassword, arguments.LoginDomain);
                Impersonation.Impersonate();
            }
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
            try
            {
                principal.InitSecurityRoles();
            }
            catch
            {
                AddSecurityLog(true, false);
                throw;
            }
            AddSecurityLog(true, true);
            return principal;
        }

        /// <summary>A logon (or, with login false, a logout) entry of the security log, as the log settings turn it on.</summary>
        public static void AddSecurityLog(bool login, bool successful)
        {
            DataAccessor.LogItemAdd(new LogItem
            {
                LogType = LogTypes.Security,
                Details = SerializerFunctions.GetXmlStringForObject(typeof(SecurityLogDetails), new SecurityLogDetails { Login = login, Successful = successful })
            });
        }
    }
}
