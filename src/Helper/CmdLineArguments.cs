/*
 * Turns the program's command-line arguments into typed settings. ReadArguments walks every
 * argument, checks it against each known switch and fills the public fields of one instance. A few
 * switches write static properties of ConfigDataAccessor instead, and those outlive the instance.
 * Matching ignores case and finds a switch anywhere inside an argument, and no check stops the
 * others, so one argument can set several fields. When a switch repeats, the later argument
 * overwrites string and GUID values, while presence switches only ever turn their flag on and the
 * ID lists only grow. The "/?" switch shows a help box and makes ReadArguments return false
 * instead of true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using CommonHelper.Helper;

namespace CloudAdminCommon.Helper
{
  /// <summary>
  /// All settings are public mutable fields. Their empty-string, false or Guid.Empty defaults
  /// double as "not given".
  /// </summary>
  public class CmdLineArguments
  {
    /// <summary>
    /// Defaults to a window running from 14 days before this instance is constructed up to that
    /// moment; both values are taken at construction, not when ReadArguments runs.
    /// </summary>
    public DateTime ExportStartDate = DateTime.Now.Subtract(new TimeSpan(14, 0, 0, 0));
    public DateTime ExportEndDate = DateTime.Now;
    /// <summary>
    /// Guid.Empty marks an ID that was not given or did not parse; /exportid:, /importid: and
    /// /syncid: fall back to it.
    /// </summary>
    public Guid ExportId = Guid.Empty;
    public Guid ImportId = Guid.Empty;
    public Guid SyncId = Guid.Empty;
    /// <summary>
    /// Filled from a semicolon list in /syncid:, while SyncExcludeIds takes a comma list from
    /// /syncexcludeids:; both grow across repeated switches and are never cleared here.
    /// </summary>
    public List<Guid> SyncMultipleIds = new List<Guid>();
    public List<Guid> SyncExcludeIds = new List<Guid>();

    public string TraceFile = string.Empty;
    public string InstallFile = string.Empty;
    public string StartInstance = string.Empty;
    public string ConfigFile = string.Empty;
    public string ProfileFile = string.Empty;
    public string SettingsFile = string.Empty;
    public string PassThrough = string.Empty;
    public string LoginUsername = string.Empty;
    public string LoginPassword = string.Empty;
    public string LoginDomain = string.Empty;
    public string LoginMethod = string.Empty;
    public string EnvironmentName = string.Empty;
    public string DCS = string.Empty;
    public string SyncAction = string.Empty;
    public string SyncSourceFile = string.Empty;
    public string SyncDeleteOption = string.Empty;
    public string ExportAction = string.Empty;
    public string ImportAction = string.Empty;
    public string SyncOutputFile = string.Empty;
    public string ExportOutputFile = string.Empty;
    public string ImportOutputFile = string.Empty;
    public string ImportSourceFile = string.Empty;
    public string ImportLicenseFile = string.Empty;
    public string SetLicenseUrl = string.Empty;
    public string SetLicenseAutoCheck = string.Empty;

    public string OptimizerLogFile = string.Empty;
    public string OptimizerExcludeSteps = string.Empty;
    public string OptimizerRunSteps = string.Empty;

    public string RunSchemaUpgrade = string.Empty;
    public string TestParam = string.Empty;
    public string OpenRdpFile = string.Empty;

    public bool UpgradeCheckShowError;
    public bool LoginProfileWithoutDomain;
    public bool LoginIntegrated;
    /// <summary>
    /// Set only after /loginintegrated: converts successfully, so it tells an explicit value apart
    /// from the false default of LoginIntegrated.
    /// </summary>
    public bool LoginIntegratedSet;
    public bool LoginSubmit;
    public bool NoEnvironmentSwitch;
    public bool CheckVersion;
    public bool NoVideoRecording;
    public bool LogSqlParameterOnError;
    public bool UpgradeSilent;
    public bool OnlyOneInstance;
    public bool SyncAll;
    public bool SyncLogging;
    public bool ResetLayout;
    public bool ReadOnly;
    public bool RunSilent;
    public bool RunUpgrade;
    public bool RunStoredProcUpgrade;
    public bool ExtendedUpgrade;
    public bool RunDataOptimzer;
    public bool ActivateTrace;
    public bool ActivateWebRequestTrace;

    public string QCDestination = string.Empty;
    public string QCUsername = string.Empty;
    public string QCPassword = string.Empty;
    public string QCPort = string.Empty;
    public string QCProtocol = string.Empty;

    /// <summary>
    /// Holds the entire lowercased argument of the last dash action switch matched, prefix
    /// included; for example "-Connect:Srv1" becomes "-connect:srv1".
    /// </summary>
    public string ActionCommand = string.Empty;
    /// <summary>
    /// Returns true when every argument was read, including a null array, which leaves all
    /// defaults. Returns false at the first argument containing "/?", after showing the help box,
    /// and skips any later arguments.
    /// </summary>
    public bool ReadArguments(string[] args)
    {
      if (args == null)
      {
        return true;
      }
      // Each switch is tested on its own against the lowercased argument with IndexOf, so a switch
      // matches anywhere in the text, not only at the start, and one argument can satisfy several
      // checks.
      foreach (string arg in args)
      {
        // The ".rdp" test is case-sensitive, unlike the switches below. The FileInfo constructor
        // checks only that the text is a usable path, not that the file exists. An argument it
        // rejects leaves OpenRdpFile unchanged and still goes through every other check.
        if(arg.Contains(".rdp"))
        {
          try
          {
            new FileInfo(arg);
            this.OpenRdpFile = arg;
          }
          catch (Exception ex)
          {
          }
        }
        //QuickConnect
        if(arg.ToLower().IndexOf("-qcdestination:") >= 0)
        {
          // Remove cuts only the switch text, at the position found in the lowercased copy, and
          // keeps the rest in its original case. "-QCDestination:Srv1" yields "Srv1", while any
          // text in front of the switch would stay in the value.
          this.QCDestination = arg.Remove(arg.ToLower().IndexOf("-qcdestination:"), "-qcdestination:".Length);
        }
        if (arg.ToLower().IndexOf("-qcusername:") >= 0)
        {
          this.QCUsername = arg.Remove(arg.ToLower().IndexOf("-qcusername:"), "-qcusername:".Length);
        }
        if (arg.ToLower().IndexOf("-qcpassword:") >= 0)
        {
          this.QCPassword = arg.Remove(arg.ToLower().IndexOf("-qcpassword:"), "-qcpassword:".Length);
        }
        if (arg.ToLower().IndexOf("-qcport:") >= 0)
        {
          this.QCPort = arg.Remove(arg.ToLower().IndexOf("-qcport:"), "-qcport:".Length);
        }
        if (arg.ToLower().IndexOf("-qcprotocol:") >= 0)
        {
          this.QCProtocol = arg.Remove(arg.ToLower().IndexOf("-qcprotocol:"), "-qcprotocol:".Length);
        }

        // These action checks run in order and each overwrites ActionCommand, so an argument
        // matching more than one keeps the last. Across arguments, the last matching argument
        // wins. "-open" also matches any longer word that starts with it.
        if (arg.ToLower().IndexOf("-quickconnect") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("-connect:") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("-refresh") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("-find") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("-open") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("-loadlayout") >= 0)
        {
          this.ActionCommand = arg.ToLower();
        }

        if (arg.ToLower().IndexOf("/readonly") >= 0)
        {
          this.ReadOnly = true;
        }

        // This switch sets RunSilent.
        if (arg.ToLower().IndexOf("/runsilent") >= 0)
        {
          this.RunSilent = true;
        }

        if (arg.ToLower().IndexOf("/testparam:") >= 0)
        {
          // Substring, unlike Remove, drops everything up to and including the switch, so
          // "/TestParam:Abc" and "x/testparam:Abc" both give "Abc".
          this.TestParam = arg.Substring(arg.ToLower().IndexOf("/testparam:") + "/testparam:".Length);
        }

        if (arg.ToLower().IndexOf("/setlicenseurl:") >= 0)
        {
          this.SetLicenseUrl = arg.Substring(arg.ToLower().IndexOf("/setlicenseurl:") + "/setlicenseurl:".Length);
        }

        if (arg.ToLower().IndexOf("/setlicenseautocheck:") >= 0)
        {
          this.SetLicenseAutoCheck = arg.Substring(arg.ToLower().IndexOf("/setlicenseautocheck:") + "/setlicenseautocheck:".Length);
        }

        if (arg.ToLower().IndexOf("/importlicense:") >= 0)
        {
          this.ImportLicenseFile = arg.Remove(arg.ToLower().IndexOf("/importlicense:"), "/importlicense:".Length);
        }

        // Presence switches like this one only ever set their flag to true; nothing in this method
        // turns one back off.
        if (arg.ToLower().IndexOf("/activatetrace") >= 0)
        {
          this.ActivateTrace = true;
        }

        if (arg.ToLower().IndexOf("/activatewebrequesttrace") >= 0)
        {
          this.ActivateWebRequestTrace = true;
        }

        if (arg.ToLower().IndexOf("/logsqlparameter") >= 0)
        {
          this.LogSqlParameterOnError = true;
        }

        if (arg.ToLower().IndexOf("/runoptimizer") >= 0)
        {
          this.RunDataOptimzer = true;
        }

        if (arg.ToLower().IndexOf("/optimizerlogfile:") >= 0)
        {
          this.OptimizerLogFile = arg.Substring(arg.ToLower().IndexOf("/optimizerlogfile:") + "/optimizerlogfile:".Length);
        }

        if (arg.ToLower().IndexOf("/optimizerexcludesteps:") >= 0)
        {
          this.OptimizerExcludeSteps = arg.Substring(arg.ToLower().IndexOf("/optimizerexcludesteps:") + "/optimizerexcludesteps:".Length);
        }

        if (arg.ToLower().IndexOf("/optimizerrunsteps:") >= 0)
        {
          this.OptimizerRunSteps = arg.Substring(arg.ToLower().IndexOf("/optimizerrunsteps:") + "/optimizerrunsteps:".Length);
        }

        if (arg.ToLower().IndexOf("/tracefile:") >= 0)
        {
          // Unlike the other value switches, the whole argument is lowercased before the switch is
          // replaced, so "/TraceFile:C:\Logs\T.txt" stores "c:\logs\t.txt".
          this.TraceFile = arg.ToLower().Replace("/tracefile:", string.Empty);
        }

        if (arg.ToLower().IndexOf("/createdb:") >= 0)
        {
          this.InstallFile = arg.Remove(arg.ToLower().IndexOf("/createdb:"), "/createdb:".Length);
        }
        if (arg.ToLower().IndexOf("/instance:") >= 0)
        {
          this.StartInstance = arg.Remove(arg.ToLower().IndexOf("/instance:"), "/instance:".Length);
        }
        if (arg.ToLower().IndexOf("/passthrough:") >= 0)
        {
          this.PassThrough = arg.Remove(arg.ToLower().IndexOf("/passthrough:"), "/passthrough:".Length);
        }
        if (arg.ToLower().IndexOf("/loginusername:") >= 0)
        {
          // The value is passed to DomainUserHelper. When the username part it returns differs
          // from the whole value, the value is split into LoginUsername and LoginDomain. A later
          // /logindomain: argument can still overwrite that domain.
          this.LoginUsername = arg.Remove(arg.ToLower().IndexOf("/loginusername:"), "/loginusername:".Length);
          string usernameCheck = DomainUserHelper.GetUsernameFromDomainUsername(this.LoginUsername);
          if (!this.LoginUsername.Equals(usernameCheck))
          {
            string domainCheck = DomainUserHelper.GetDomainFromDomainUsername(this.LoginUsername);
            this.LoginUsername = usernameCheck;
            this.LoginDomain = domainCheck;
          }
        }
        if (arg.ToLower().IndexOf("/loginpassword:") >= 0)
        {
          this.LoginPassword = arg.Remove(arg.ToLower().IndexOf("/loginpassword:"), "/loginpassword:".Length);
        }
        if (arg.ToLower().IndexOf("/loginmethod:") >= 0)
        {
          this.LoginMethod = arg.Remove(arg.ToLower().IndexOf("/loginmethod:"), "/loginmethod:".Length);
        }
        if (arg.ToLower().IndexOf("/logindomain:") >= 0)
        {
          this.LoginDomain = arg.Remove(arg.ToLower().IndexOf("/logindomain:"), "/logindomain:".Length);
        }
        if (arg.ToLower().IndexOf("/environmentname:") >= 0)
        {
          this.EnvironmentName = arg.Remove(arg.ToLower().IndexOf("/environmentname:"), "/environmentname:".Length);
        }
        try
        {
          if (arg.ToLower().IndexOf("/loginintegrated:") >= 0)
          {
            // Convert.ToBoolean accepts only "true" or "false" in any case. Any other text throws
            // before LoginIntegratedSet is set, and the catch then forces LoginIntegrated to
            // false.
            this.LoginIntegrated = Convert.ToBoolean(arg.Remove(arg.ToLower().IndexOf("/loginintegrated:"), "/loginintegrated:".Length));
            this.LoginIntegratedSet = true;
          }
        }
        catch (Exception e)
        {
          this.LoginIntegrated = false;
        }
        if (arg.ToLower().IndexOf("/dcs:") >= 0)
        {
          this.DCS = arg.Remove(arg.ToLower().IndexOf("/dcs:"), "/dcs:".Length);
        }
        if (arg.ToLower().IndexOf("/resetlayout") >= 0)
        {
          this.ResetLayout = true;
        }
        if (arg.ToLower().IndexOf("/synclogging") >= 0)
        {
          this.SyncLogging = true;
        }
        if (arg.ToLower().IndexOf("/loginprofilewithoutdomain") >= 0)
        {
          this.LoginProfileWithoutDomain = true;
        }
        if (arg.ToLower().IndexOf("/loginsubmit") >= 0)
        {
          this.LoginSubmit = true;
        }
        if (arg.ToLower().IndexOf("/upgradeerror") >= 0)
        {
          this.UpgradeCheckShowError = true;
        }
        if (arg.ToLower().IndexOf("/configfile:") >= 0)
        {
          this.ConfigFile = arg.Remove(arg.ToLower().IndexOf("/configfile:"), "/configfile:".Length);
        }
        if (arg.ToLower().IndexOf("/profilefile:") >= 0)
        {
          this.ProfileFile = arg.Remove(arg.ToLower().IndexOf("/profilefile:"), "/profilefile:".Length);
        }
        if (arg.ToLower().IndexOf("/settingsfile:") >= 0)
        {
          this.SettingsFile = arg.Remove(arg.ToLower().IndexOf("/settingsfile:"), "/settingsfile:".Length);
        }
        if (arg.ToLower().IndexOf("/noenv") >= 0)
        {
          this.NoEnvironmentSwitch = true;
        }
        if (arg.ToLower().IndexOf("/novideo") >= 0)
        {
          this.NoVideoRecording = true;
        }
        if (arg.ToLower().IndexOf("/onlyoneinstance") >= 0)
        {
          this.OnlyOneInstance = true;
        }
        if (arg.ToLower().IndexOf("/upgradesilent") >= 0)
        {
          this.UpgradeSilent = true;
        }
        if (arg.ToLower().IndexOf("/extendedupgrade") >= 0)
        {
          this.ExtendedUpgrade = true;
        }
        if (arg.ToLower().IndexOf("/getdbversion") >= 0)
        {
          // Writes a static property of ConfigDataAccessor rather than a field of this instance,
          // so the setting reaches beyond this object.
          ConfigDataAccessor.ShowDBVersionCheck = true;
        }
        if (arg.ToLower().IndexOf("/runupgrade:") >= 0)
        {
          // Only a value containing "storedproc", in any case, turns on RunUpgrade and
          // RunStoredProcUpgrade; any other value is read and ignored.
          string samaccountname = arg.Remove(arg.ToLower().IndexOf("/runupgrade:"), "/runupgrade:".Length);
          if(samaccountname.ToLower().Contains("storedproc"))
          {
            this.RunUpgrade = true;
            this.RunStoredProcUpgrade = true;
          }
        }
        if (arg.ToLower().IndexOf("/setdb_scheme_version:") >= 0)
        {
          string version = arg.Remove(arg.ToLower().IndexOf("/setdb_scheme_version:"), "/setdb_scheme_version:".Length);
          try
          {
            // RunUpgrade is set before the conversion, so a non-numeric value such as
            // "/setdb_scheme_version:abc" still requests the upgrade while the static version
            // stays unchanged. /setdb_sp_version: below behaves the same way.
            this.RunUpgrade = true;
            ConfigDataAccessor.SetDbSchemeVersion = Convert.ToInt32(version);
          }
          catch (Exception ex)
          {
          }
        }
        if (arg.ToLower().IndexOf("/setdb_sp_version:") >= 0)
        {
          string version = arg.Remove(arg.ToLower().IndexOf("/setdb_sp_version:"), "/setdb_sp_version:".Length);
          try
          {
            this.RunUpgrade = true;
            ConfigDataAccessor.SetDbStoredProcVersion = Convert.ToInt32(version);
          }
          catch (Exception ex)
          {
          }
        }

        if (arg.ToLower().IndexOf("/syncaction:") >= 0)
        {
          this.SyncAction = arg.Remove(arg.ToLower().IndexOf("/syncaction:"), "/syncaction:".Length);
        }

        if (arg.ToLower().IndexOf("/syncsource:") >= 0)
        {
          this.SyncSourceFile = arg.Remove(arg.ToLower().IndexOf("/syncsource:"), "/syncsource:".Length);
        }

        if (arg.ToLower().IndexOf("/syncdeleteoption:") >= 0)
        {
          this.SyncDeleteOption = arg.Remove(arg.ToLower().IndexOf("/syncdeleteoption:"), "/syncdeleteoption:".Length);
        }
        if (arg.ToLower().IndexOf("/exportaction:") >= 0)
        {
          this.ExportAction = arg.Remove(arg.ToLower().IndexOf("/exportaction:"), "/exportaction:".Length);
        }

        if (arg.ToLower().IndexOf("/importaction:") >= 0)
        {
          this.ImportAction = arg.Remove(arg.ToLower().IndexOf("/importaction:"), "/importaction:".Length);
        }

        if (arg.ToLower().IndexOf("/syncid:") >= 0)
        {
          // SyncId is reset first so that an invalid single value leaves Guid.Empty rather than an
          // ID from an earlier /syncid: argument; SyncAll and SyncMultipleIds are not reset.
          this.SyncId = Guid.Empty;
          string syncIdOption = arg.Remove(arg.ToLower().IndexOf("/syncid:"), "/syncid:".Length);
          // The value "all" matches in any case and sets SyncAll without parsing any GUID.
          if (syncIdOption.ToLower().Equals("all"))
          {
            this.SyncAll = true;
          }
          else
          {
            string[] syncIds = syncIdOption.Split(';');
            // Split never returns null, and more than one part means at least one semicolon. "a;b"
            // tries both parts as GUIDs and skips each one that fails on its own, so a trailing
            // semicolon only adds an empty part that gets skipped.
            if (syncIds != null && syncIds.Length > 1)
            {
              foreach (string syncId in syncIds)
              {
                try
                {
                  this.SyncMultipleIds.Add(new Guid(syncId));
                }
                catch (Exception ex)
                {
                }
              }
            }
            else
            {
              try
              {
                this.SyncId = new Guid(syncIdOption);
              }
              catch (Exception ex)
              {
              }
            }
          }
        }

        if (arg.ToLower().IndexOf("/syncexcludeids:") >= 0)
        {
          string argParams = arg.Remove(arg.ToLower().IndexOf("/syncexcludeids:"), "/syncexcludeids:".Length);
          try
          {
            // One try wraps the whole loop, so the first invalid entry ends it: for "g1,bad,g2"
            // only g1 is added, and an empty value adds nothing.
            foreach (string argParam in argParams.Split(','))
            {
              this.SyncExcludeIds.Add(new Guid(argParam));
            }
          }
          catch (Exception ex)
          {
          }
        }

        if (arg.ToLower().IndexOf("/exportid:") >= 0)
        {
          try
          {
            // An unparsable value resets ExportId to Guid.Empty and discards an ID from an earlier
            // /exportid: argument; /importid: below does the same.
            this.ExportId = new Guid(arg.Remove(arg.ToLower().IndexOf("/exportid:"), "/exportid:".Length));
          }
          catch (Exception ex)
          {
            this.ExportId = Guid.Empty;
          }
        }

        if (arg.ToLower().IndexOf("/importid:") >= 0)
        {
          try
          {
            this.ImportId = new Guid(arg.Remove(arg.ToLower().IndexOf("/importid:"), "/importid:".Length));
          }
          catch (Exception ex)
          {
            this.ImportId = Guid.Empty;
          }
        }

        if (arg.ToLower().IndexOf("/syncoutput:") >= 0)
        {
          this.SyncOutputFile = arg.Remove(arg.ToLower().IndexOf("/syncoutput:"), "/syncoutput:".Length);
        }

        if (arg.ToLower().IndexOf("/exportoutput:") >= 0)
        {
          this.ExportOutputFile = arg.Remove(arg.ToLower().IndexOf("/exportoutput:"), "/exportoutput:".Length);
        }

        if (arg.ToLower().IndexOf("/importoutput:") >= 0)
        {
          this.ImportOutputFile = arg.Remove(arg.ToLower().IndexOf("/importoutput:"), "/importoutput:".Length);
        }
        if (arg.ToLower().IndexOf("/importsource:") >= 0)
        {
          this.ImportSourceFile = arg.Remove(arg.ToLower().IndexOf("/importsource:"), "/importsource:".Length);
        }

        if (arg.ToLower().IndexOf("/?") >= 0)
        {
          // Blocks until the user closes the box. The return right after leaves in place the
          // fields set by earlier arguments and by earlier checks on this same argument.
          MessageBox.Show("Command line options:" + Environment.NewLine + Environment.NewLine +
                          "/instance:<InstanceName>       Starts the program with the given environment" + Environment.NewLine +
                          "/profilefile:<Profilefile>     Open the specified 'profile file'" + Environment.NewLine +
                          "/configfile:<Configfile>       Open the specified 'environment configuration file'" + Environment.NewLine +
                          "/settingsfile:<Settingsfile>   Open the specified 'application settings file'" + Environment.NewLine +
                          "/dcs:<connection string>       Open the specified database with the given database connection string" + Environment.NewLine +
                          "/noenv                         Prevents launch of environment wizard" + Environment.NewLine +
                          "/novideo                       Prevents recording of videos" + Environment.NewLine +
                          "/onlyoneinstance               Only one instance of the program is allowed to start" + Environment.NewLine +
                          "/loginusername:<username>      Set 'username' in login dialog" + Environment.NewLine +
                          "/loginpassword:<password>      Set 'password' in login dialog" + Environment.NewLine +
                          "/logindomain:<domain>          Set 'domain' in login dialog" + Environment.NewLine +
                          "/loginintegrated:<true/false>  Set option 'Integrated' in login dialog" + Environment.NewLine +
                          "/loginmethod:<0/1>             Set login method option (database mode) 0 - Domain User login / 1 - Internal Username/Password login" + Environment.NewLine +
                          "/loginsubmit                   Submit the login informations to automatically log in" + Environment.NewLine +
                          "/passthrough:<true/false>      Starts the application and overrides 'Pass-through' setting" + Environment.NewLine +
                          "/resetlayout                   Reset the layout of the current user after login"
                          , "Rocket Remote Desktop 2025 (X64)");
          return false;
        }
      }
      return true;
    }
  }
}
