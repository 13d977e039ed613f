/*
 * Brings a database schema up to the current version in one pass. RunDatabaseUpgrade walks the
 * stored version number through a chain of steps; each step queues script sets onto the shared
 * ScriptExecuter and raises flags for data conversions. The queued scripts then run in a single
 * Start call, unless configured version overrides suppress execution. The flagged private
 * conversions run only when the result is NoChangesMade; they read old records through
 * DataAccessor and write them back in new shapes, and the environment settings are then stamped
 * with the current version numbers. Any exception along this path is caught and reported as
 * ErrorDuringExecution.
 */
using System;
using System.Linq;
using System.ComponentModel;
using CommonHelper.Helper;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.BaseIds;
using CloudAdminDataAccess;
using CloudAdminDataAccess.Scripts;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Access;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Each instance owns one executer, and this class only appends to its script list and never
    /// clears it, so reusing an instance adds to whatever is already queued.
    /// </summary>
    public class UpgradeHelper
    {
        /// <summary>
        /// The actual script executer
        /// </summary>
        public ScriptExecuter m_ScriptExecuter = new ScriptExecuter();
        
        /// <summary>
        /// Runs the database upgrade.
        /// </summary>
        /// <param name="scriptParams">The script params.</param>
        /// <param name="backgroundWorkerDatabaseUpdate">The background worker database update.</param>
        public ScriptExecuteResults RunDatabaseUpgrade(DatabaseScriptParameter scriptParams, BackgroundWorker backgroundWorkerDatabaseUpdate = null)
        {
            // This default is also the result when the overrides at the end block execution, and
            // that value is what lets the post-update block below run.
            ScriptExecuteResults resultTmp = ScriptExecuteResults.NoChangesMade;

            // The UI culture is changed on the calling thread and not restored on return, so it
            // stays in effect for later work on that thread.
            if (scriptParams.CultureInfo != null)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = scriptParams.CultureInfo;
            }

            // Flags for additional Post Updates to execute
            Boolean postUpdate_2018Patch6_Prepost = false;
            // Each flag is raised by the version step that needs its conversion. The flags are
            // acted on only after the script run ends with NoChangesMade.
            Boolean postUpdate_2018Patch6_Layouts = false;
            Boolean postUpdate_2018Patch7_ConnHistory = false;
            // Any step that needs the stored procedures rewritten sets this flag. The
            // stored-procedure script set is then appended once at the end, after all schema
            // scripts, however many steps asked for it.
            Boolean updateStoredProcOnly = false;

            try
            {
                // The executer is configured from the caller's connection settings before any
                // scripts are queued; the assembly name and namespace prefix are fixed values.
                m_ScriptExecuter.AssemblyName = "CloudAdminDataAccess.dll";
                m_ScriptExecuter.RootNamespace = "CloudAdminDataAccess.";
                m_ScriptExecuter.DatabaseServer = scriptParams.DatabaseServer;
                m_ScriptExecuter.DatabaseName = scriptParams.DatabaseName;
                m_ScriptExecuter.DatabaseCreateUser = scriptParams.DatabaseCreateUser;
                m_ScriptExecuter.DatabaseCreatePassword = scriptParams.DatabaseCreatePassword;
                m_ScriptExecuter.TrustServerCertificate = scriptParams.TrustServerCertificate;
                m_ScriptExecuter.SPNServer = scriptParams.SPNServer;
                m_ScriptExecuter.UseSSLEncryption = scriptParams.UseSSLEncryption;
                m_ScriptExecuter.DatabaseCreateAuth = scriptParams.DatabaseCreateAuth;

                // 0 indicates an unknown state which means that this is a new database and needs to be initialized from the schema version 1
                if (scriptParams.CurrentDatabaseVersion == 0)
                {
                    // A new database also gets the stored procedures. The steps below are separate
                    // ifs rather than an else-if chain, so version 1 then falls through every
                    // step: 1→2→3→5→11→12→14→15→17→18.
                    updateStoredProcOnly = true;
                    scriptParams.CurrentDatabaseVersion = 1;
                }

                if (scriptParams.CurrentDatabaseVersion == 1)
                {
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2015Patch2);
                    scriptParams.CurrentDatabaseVersion = 2;
                }
                
                if (scriptParams.CurrentDatabaseVersion == 2)
                {
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2015Patch4);
                    scriptParams.CurrentDatabaseVersion = 3;
                }
                
                // Versions 3 and 4 take the same script set, so both land on 5; this step also
                // schedules the pre/post application conversion.
                if (scriptParams.CurrentDatabaseVersion == 3 || scriptParams.CurrentDatabaseVersion == 4)
                {
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2016Patch2);
                    postUpdate_2018Patch6_Prepost = true;
                    scriptParams.CurrentDatabaseVersion = 5;
                }

                if (scriptParams.CurrentDatabaseVersion == 5)
                {
                    // Jumps straight from 5 to 11 and sets the stored-procedure counter to 2,
                    // which is exactly what the next step requires; it also schedules the layout
                    // conversion.
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.MinorUpdate2018Patch7);
                    updateStoredProcOnly = true;
                    postUpdate_2018Patch6_Layouts = true;
                    scriptParams.CurrentDatabaseVersion = 11;
                    scriptParams.CurrentStoredProcVersion = 2;
                }

                if (scriptParams.CurrentDatabaseVersion == 11 || scriptParams.CurrentDatabaseVersion == 6)
                {
                    // A database at 11 or 6 moves on only when its stored-procedure counter is 2.
                    // Otherwise no later step matches it, except the counter-13 case below.
                    if (scriptParams.CurrentStoredProcVersion == 2)
                    {
                        m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2021Patch7);    
                        updateStoredProcOnly = true;
                        scriptParams.CurrentDatabaseVersion = 12;
                        scriptParams.CurrentStoredProcVersion = 3;
                    }
                }

                // Queues no schema scripts; this step only forces the stored-procedure rewrite and
                // moves the schema number on to 14.
                if (scriptParams.CurrentDatabaseVersion == 12 && scriptParams.CurrentStoredProcVersion == 3)
                {
                    // Overwrite the stored procedures as there are some corrections on the sp required!
                    scriptParams.CurrentStoredProcVersion = 4;
                    updateStoredProcOnly = true;
                    scriptParams.CurrentDatabaseVersion = 14;
                }

                // Keys on the stored-procedure counter alone: a value of 13 sets the schema number
                // to 14 whatever it was, so the 14, 15 and 17 steps below then all run.
                if (scriptParams.CurrentStoredProcVersion == 13)
                {
                    updateStoredProcOnly = true;
                    scriptParams.CurrentStoredProcVersion = 4;
                    scriptParams.CurrentDatabaseVersion = 14;
                }

                // Another step with no schema scripts; it only forces the stored-procedure
                // rewrite.
                if (scriptParams.CurrentDatabaseVersion == 14)
                {
                    updateStoredProcOnly = true;
                    scriptParams.CurrentStoredProcVersion = 5;
                    scriptParams.CurrentDatabaseVersion = 15;
                }

                // 16 is accepted alongside 15, so both receive the same script set and then
                // continue through the 17 step to 18.
                if (scriptParams.CurrentDatabaseVersion == 15 ||
                    scriptParams.CurrentDatabaseVersion == 16)
                {
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2024Patch11);
                    updateStoredProcOnly = true;
                    scriptParams.CurrentDatabaseVersion = 17;
                }

                if (scriptParams.CurrentDatabaseVersion == 17)
                {
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.Update2024Patch12);    
                    scriptParams.CurrentDatabaseVersion = 18;
                    updateStoredProcOnly = true;
                    // 18 is the last number this chain produces. A database already at 18 passes
                    // every step untouched, and only the stored-procedure check below can still
                    // queue scripts.
                    postUpdate_2018Patch7_ConnHistory = true;
                }

                // Always update StoredProc if needed
                if (scriptParams.CurrentStoredProcVersion < SqlDataAccessor.CurrentStoredProcVersion)
                {
                    // Covers databases whose schema needs nothing but whose stored-procedure
                    // counter lags behind the accessor's, such as schema 18 with an older counter.
                    updateStoredProcOnly = true;
                }

                if (updateStoredProcOnly)
                {
                    // Appended last so the procedure scripts follow every queued schema set in the
                    // list.
                    m_ScriptExecuter.ExecuteScripts.AddRange(DatabaseScripts.UpdateStoredProc);
                    // The counter written back is the accessor's constant, not the value the steps
                    // computed.
                    scriptParams.CurrentStoredProcVersion = SqlDataAccessor.CurrentStoredProcVersion;
                }

                // If SqlDbSchemeVersion or SetDbStoredProcVersion is > 0 then NO updates are done
                if (ConfigDataAccessor.SetDbSchemeVersion > 0 || ConfigDataAccessor.SetDbStoredProcVersion > 0)
                {
                    // With either override set nothing is executed, but the result still reads
                    // NoChangesMade. The conversions and the settings write below therefore run
                    // anyway and store the override numbers.
                    resultTmp = ScriptExecuteResults.NoChangesMade;
                }
                else
                {
                    // This is the only place scripts run, and its result decides whether the
                    // post-update block executes.
                    resultTmp = m_ScriptExecuter.Start(backgroundWorkerDatabaseUpdate);
                }

                // Any result other than NoChangesMade returns at once without conversions or
                // version stamp. An exception thrown by a conversion skips the settings write and
                // is reported as ErrorDuringExecution, even though the scripts have already run.
                if (resultTmp == ScriptExecuteResults.NoChangesMade)
                {
                    // Pre/Post application 
                    if (postUpdate_2018Patch6_Prepost)
                    {
                        // Execute code to convert pre/post application settings into new database entries
                        UpgradePrePostAppSettings();
                    }

                    // Convert layouts
                    if (postUpdate_2018Patch6_Layouts)
                    {
                        UpgradeLayouts();
                    }

                    if (postUpdate_2018Patch7_ConnHistory)
                    {
                        UpgradeConnHistory();
                    }

                    EnvironmentSettings settings = ConfigDataAccessor.EnvironmentSettings;
                    // The stored versions come from the accessor constants rather than from the
                    // numbers the steps reached.
                    settings.CurrentSchemeVersion = SqlDataAccessor.CurrentDatabaseVersion;
                    settings.CurrentStoredProcVersion = SqlDataAccessor.CurrentStoredProcVersion;

                    // Overwrite the applied settings if set....
                    if (ConfigDataAccessor.SetDbSchemeVersion > 0)
                    {
                        settings.CurrentSchemeVersion = ConfigDataAccessor.SetDbSchemeVersion;
                    }
                    if (ConfigDataAccessor.SetDbStoredProcVersion > 0)
                    {
                        settings.CurrentStoredProcVersion = ConfigDataAccessor.SetDbStoredProcVersion;
                    }
                    // The local copy is assigned back only after both version fields, including
                    // any overrides, are final.
                    ConfigDataAccessor.EnvironmentSettings = settings;
                    System.Threading.Thread.Sleep(1000); // sleep one second to prevent timeout errors after database updates....
                }
            }
            catch (Exception e)
            {
                // The exception is kept on the executer for the caller to inspect, since only the
                // enum result is returned.
                resultTmp = ScriptExecuteResults.ErrorDuringExecution;
                m_ScriptExecuter.ExecutionException = e;
            }

            return resultTmp;
        }

        /// <summary>
        /// Upgrade the connection history!!!
        /// </summary>
        private void UpgradeConnHistory()
        {
            // Rewrites every connection log returned for Guid.Empty: each entry's XML details are
            // deserialized, given an action type, serialized again and saved through LogItemAdd.
            foreach (LogItem item in DataAccessor.LogsGet(LogTypes.Connection, Guid.Empty))
            {
                ConnectionLogDetails conLog = (ConnectionLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionLogDetails), item.Details);
                // The stored protocol text must be a ConnectionProtocols name. Enum.Parse throws
                // otherwise, which ends the loop and surfaces as ErrorDuringExecution in
                // RunDatabaseUpgrade.
                if ((ConnectionProtocols)Enum.Parse(typeof(ConnectionProtocols), conLog.ConnectionProtocol) == ConnectionProtocols.Web)
                {
                    // Web connections are always recorded as a start, whatever their Disconnect
                    // flag says.
                    conLog.ActionType = ConnectionActionTypes.Start;
                }
                else
                {
                    // For other protocols, the existing Disconnect flag picks the new action type.
                    conLog.ActionType = conLog.Disconnect
                        ? ConnectionActionTypes.Disconnect
                        : ConnectionActionTypes.Start;
                }
                item.SetTimestampByCode = true;
                item.Details = SerializerFunctions.GetXmlStringForObject(typeof(ConnectionLogDetails), conLog);
                DataAccessor.LogItemAdd(item);
            }
        }

        /// <summary>
        /// Upgrade the pre/post application settings!
        /// </summary>
        private void UpgradePrePostAppSettings()
        {
            // For each user's connection properties, the pre- and post-start application ids are
            // copied into a separate ConnectionPrePostApp property on the same item; the original
            // property record is not modified.
            foreach (IPropertiesItemData item in DataAccessor.PropertiesGetAllUsers(Guid.Empty, NodeRolePropertyIds.ConnectionProperties))
            {
                ConnectionProperties properties = (ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), item.XmlData);

                // Skipped only when both ids are empty. If just one is set, both are still copied,
                // so the empty one is carried over as Guid.Empty.
                if (!properties.PostStartAppId.Equals(Guid.Empty) || !properties.PreStartAppId.Equals(Guid.Empty))
                {
                    ConnectionPrePostAppProperties prePostProperties = new ConnectionPrePostAppProperties();
                    prePostProperties.PostStartAppId = properties.PostStartAppId;
                    prePostProperties.PreStartAppId = properties.PreStartAppId;

                    PropertiesItemData prePostPropertyItem = new PropertiesItemData();
                    prePostPropertyItem.ItemId = item.ItemId;
                    prePostPropertyItem.PropertiesId = NodeRolePropertyIds.ConnectionPrePostApp;
                    prePostPropertyItem.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(ConnectionPrePostAppProperties), prePostProperties);
                    DataAccessor.PropertiesSet(DataAccessor.BaseItemGet(item.ItemId), prePostPropertyItem);
                }
            }
        }

        /// <summary>
        /// Upgrade the layouts!!!
        /// </summary>
        private void UpgradeLayouts()
        {
            // Each returned record holds one user's whole layout list as XML, and the loop splits
            // it into one stored item per layout.
            System.Collections.Generic.List<PropertiesItemData> layouts = DataAccessor.PropertiesGetAllUsers(ConfigDataAccessor.SettingsId, NodeRolePropertyIds.UserSettings_LayoutScheme);
            // Null means there is nothing to convert; an empty list just skips the loop.
            if (layouts == null) return;
            foreach (PropertiesItemData item in layouts)
            {
                System.Collections.Generic.List<LayoutData> layouts2 = (System.Collections.Generic.List<LayoutData>)SerializerFunctions.GetObjectFromXmlString(typeof(System.Collections.Generic.List<LayoutData>), item.XmlData);
                foreach (LayoutData layoutData in layouts2)
                {
                    LayoutProperties props = new LayoutProperties();
                    props.LayoutXml = layoutData.LayoutXml;
                    props.RestoreConnections = layoutData.RestoreConnections;

                    // Each layout becomes a private item owned by the record's user under the
                    // layouts root. Its fresh id is the key for the properties record below.
                    BaseItem newItem = new BaseItem();
                    newItem.Description = layoutData.Description;
                    newItem.Text = layoutData.Name;
                    newItem.UserId = item.UserId;
                    newItem.Private = true;
                    newItem.ParentItemId = ConnectionManager.ID_LAYOUTS_ROOT;
                    newItem.ItemId = Guid.NewGuid();
                    newItem.NodeTypeId = NodeTypeIds.Layout;
                    newItem.ImageId = ImageIds.Layout;
                    // The item is stored first, and its properties are then saved against it.
                    DataAccessor.BaseItemSet(newItem);

                    PropertiesItemData pi = new PropertiesItemData();
                    pi.ItemId = newItem.ItemId;
                    pi.PropertiesId = NodeRolePropertyIds.Layout_General;
                    pi.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(LayoutProperties), props);
                    DataAccessor.PropertiesSet(newItem, pi);
                }
                // The old record is removed only after all of its layouts were written, so an
                // exception partway through leaves it in place.
                DataAccessor.PropertiesRemove(DataAccessor.BaseItemGet(item.ItemId), item);                
            }
        }
    }
}
