using System;
using System.Collections.Generic;
using System.IO;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CommonHelper.Helper;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The program's current settings, shared by the whole process. Each settings object is the
    /// page data of the settings item under its page id (user settings per user, environment
    /// settings for all), read from the store on first use after Load, or a new default object
    /// when none is stored. The setters store the object.
    /// </summary>
    public static class ConfigDataAccessor
    {
        /// <summary>Set by "/getdbversion": show the database version check.</summary>
        public static bool ShowDBVersionCheck;

        /// <summary>Schema version forced by "/setdb_scheme_version:"; -1 when not set.</summary>
        public static int SetDbSchemeVersion = -1;

        /// <summary>Stored procedure version forced by "/setdb_sp_version:"; -1 when not set.</summary>
        public static int SetDbStoredProcVersion = -1;

        /// <summary>The file trace entries go to; empty: none.</summary>
        public static string TraceFile = string.Empty;

        /// <summary>Set while a layout restore closes connections, so they are not saved one by one.</summary>
        public static bool PauseSaveLayoutAndConnectionsImmediately;

        /// <summary>Set while the user restores a layout.</summary>
        public static bool RestoreLayoutByUserAction;

        private static readonly Dictionary<Guid, object> s_Cache = new Dictionary<Guid, object>();
        private static bool s_ActiveLogging;
        private static string s_SettingsFilePath;

        /// <summary>Whether trace entries are written; always when a trace file is set.</summary>
        public static bool ActiveLogging
        {
            get => s_ActiveLogging || !string.IsNullOrEmpty(TraceFile);
            set => s_ActiveLogging = value;
        }

        /// <summary>The user's folder for this program's files (under the application data folder), created on demand.</summary>
        public static string SettingsFilePath
        {
            get
            {
                string path = s_SettingsFilePath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CloudAdmin");
                Directory.CreateDirectory(path);
                return path;
            }
            set => s_SettingsFilePath = value;
        }

        /// <summary>The item the settings are stored on.</summary>
        public static Guid SettingsId => RootItemIds.Settings;

        public static LayoutSettings LayoutSettings => Get<LayoutSettings>(NodeRolePropertyIds.UserSettings_Layout);
        public static ConnectionSettings ConnectionSettings => Get<ConnectionSettings>(NodeRolePropertyIds.UserSettings_Connections);
        public static ApplicationSettings ApplicationSettings => Get<ApplicationSettings>(NodeRolePropertyIds.UserSettings_Application);
        public static FavoritesSettings FavoritesSettings => Get<FavoritesSettings>(NodeRolePropertyIds.UserSettings_Favorites);
        public static FilterSettings FilterSettings => Get<FilterSettings>(NodeRolePropertyIds.UserSettings_FilterFind);
        public static VariableSettings VariableSettings => Get<VariableSettings>(NodeRolePropertyIds.UserSettings_Variables);
        public static PermissionsSettings PermissionsSettings => Get<PermissionsSettings>(NodeRolePropertyIds.EnvironmentSettings_Permissions);
        public static ConnectionCustomFieldsSettings CustomFieldsSettings => Get<ConnectionCustomFieldsSettings>(NodeRolePropertyIds.EnvironmentSettings_CustomFields);
        public static AddCustomFieldProperties AddCustomFieldsSettings => Get<AddCustomFieldProperties>(NodeRolePropertyIds.EnvironmentSettings_AddCustomFields);
        public static DomainSettings DomainSettings => Get<DomainSettings>(NodeRolePropertyIds.EnvironmentSettings_Domain);
        public static CommonEnvSettings CommonEnvSettings => Get<CommonEnvSettings>(NodeRolePropertyIds.EnvironmentSettings_Common);
        public static SysLogSettings SysLogSettings => Get<SysLogSettings>(NodeRolePropertyIds.EnvironmentSettings_SysLogServers);
        public static LogSettings LogSettings => Get<LogSettings>(NodeRolePropertyIds.EnvironmentSettings_Logs);
        public static TagSettings TagSettings => Get<TagSettings>(NodeRolePropertyIds.EnvironmentSettings_Tags);
        public static LockStatusSettings LockStatusSettings => Get<LockStatusSettings>(NodeRolePropertyIds.EnvironmentSettings_LockStatus);
        public static TfaSettings TfaSettings => Get<TfaSettings>(NodeRolePropertyIds.EnvironmentSettings_Tfa);
        public static LoginMessageSettings LoginMessageSettings => Get<LoginMessageSettings>(NodeRolePropertyIds.EnvironmentSettings_LoginMessage);
        public static SvgImageSettings SvgImageSettings => Get<SvgImageSettings>(NodeRolePropertyIds.EnvironmentSettings_SvgImages);

        public static InternalSettings InternalSettings
        {
            get => Get<InternalSettings>(NodeRolePropertyIds.UserSettings_Internal);
            set => Set(NodeRolePropertyIds.UserSettings_Internal, true, value);
        }

        /// <summary>The user's record of the login message last shown.</summary>
        public static UserMessagesData UserMessages
        {
            get => Get<UserMessagesData>(NodeRolePropertyIds.UserSettings_Messages);
            set => Set(NodeRolePropertyIds.UserSettings_Messages, true, value);
        }

        public static List<LayoutControlData> LayoutControlSettings
        {
            get => Get<List<LayoutControlData>>(NodeRolePropertyIds.UserSettings_LayoutControls);
            set => Set(NodeRolePropertyIds.UserSettings_LayoutControls, true, value);
        }

        /// <summary>The environment's schema and stored procedure versions.</summary>
        public static EnvironmentSettings EnvironmentSettings
        {
            get => Get<EnvironmentSettings>(NodeRolePropertyIds.EnvironmentSettings_Environment);
            set => Set(NodeRolePropertyIds.EnvironmentSettings_Environment, false, value);
        }

        /// <summary>Re-reads the settings from the store (when an environment opens or settings are saved).</summary>
        public static void Load()
        {
            lock (s_Cache)
            {
                s_Cache.Clear();
            }
        }

        /// <summary>An installed program can look for upgrades; a portable copy (portable.xml beside the program) cannot.</summary>
        public static bool UpgradeCheckPossible()
        {
            return !File.Exists(new PortableData(false).PortableFileName);
        }

        private static T Get<T>(Guid propertiesId) where T : new()
        {
            lock (s_Cache)
            {
                if (!s_Cache.TryGetValue(propertiesId, out object value))
                {
                    string xml = DataAccessor.ActiveData == null ? null : DataAccessor.PropertiesGet(SettingsId, NodeTypeIds.Settings, propertiesId);
                    value = SerializerFunctions.GetObjectFromXmlString(typeof(T), xml) ?? new T();
                    s_Cache[propertiesId] = value;
                }
                return (T)value;
            }
        }

        private static void Set<T>(Guid propertiesId, bool perUser, T value)
        {
            if (DataAccessor.ActiveData != null)
            {
                DataAccessor.PropertiesSet(null, new PropertiesItemData
                {
                    ItemId = SettingsId,
                    PropertiesId = propertiesId,
                    UserId = perUser ? DataAccessor.UserId : Guid.Empty,
                    XmlData = SerializerFunctions.GetXmlStringForObject(typeof(T), value)
                });
            }
            lock (s_Cache)
            {
                s_Cache[propertiesId] = value;
            }
        }
    }
}
