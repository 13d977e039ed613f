/*
 * Holds fixed string keys that each name one permission, grouped into logs, admin menu, credential
 * sync, connections and sync. Every key is a public static string field, and in most entries the
 * value matches the field name. Referring to a field instead of a literal keeps one spelling of
 * each key across the program.
 */
namespace CloudAdminCommon.Security {

    /// <summary>
    /// wichtig, damit eine Software sein Zugriff auf eine Funktion aus der Datenbank holen kann
    /// </summary>
    public static class SecurityIdents {
        public static string QuickConnect = "QuickConnect";

        #region logs

        /// <summary>
        /// Each log area has a separate read key and delete key, so the right to view an area is
        /// stored apart from the right to clear it.
        /// </summary>
        public static string ErrorLogRead = "ErrorLogRead";
        public static string ErrorLogDelete = "ErrorLogDelete";

        public static string ChangeLogRead = "ChangeLogRead";
        public static string ChangeLogDelete = "ChangeLogDelete";

        public static string SecurityLogRead = "SecurityLogRead";
        public static string SecurityLogDelete = "SecurityLogDelete";

        public static string ConnectionHistoryRead = "ConnectionHistoryRead";
        public static string ConnectionHistoryDelete = "ConnectionHistoryDelete";

        public static string LogbookRead = "LogbookRead";
        public static string LogbookDelete = "LogbookDelete";
        /// <summary>
        /// The logbook is the only log area that also has an edit key, giving it three keys instead
        /// of two.
        /// </summary>
        public static string LogbookEdit = "LogbookEdit";

        #endregion logs

        //AdminMenu

        public static string SecurityGroupsAdmin = "SecurityGroupsAdmin";
        public static string SecurityItemAdmin = "SecurityItemAdmin";
        public static string UserAccountsAdmin = "UserAccountsAdmin";
        /// <summary>
        /// The stored value "ShowHidePublicPwd" is shorter than the field name, so a search of
        /// stored data for "ShowHidePublicPasswords" finds nothing.
        /// </summary>
        public static string ShowHidePublicPasswords = "ShowHidePublicPwd";

        public static string AllowCopyPublicPwd = "AllowCopyPublicPwd";

        public static string AllowPrivateToPublic = "AllowPrivateToPublic";
        public static string AllowMultiEdit = "AllowMultiEdit";

        public static string EditDefaultConnection = "EditDefaultConnection";

        public static string ExportImport = "ExportImport";
        public static string EnvironmentManagerRead = "EnvironmentManagerRead";
        public static string EnvironmentManagerEdit = "EnvironmentManagerEdit";

        public static string PortableVersion = "PortableVersion";
        public static string OfflineMode = "OfflineMode";

        public static string ChangeLoginType = "ChangeLoginType";

        public static string RecordVideos = "RecordVideos";

        public static string CopyItems = "CopyItems";
        public static string MoveItems = "MoveItems";

        #region CredSync

        /// <summary>
        /// The credential sync keys split sync type selection, general credential changes, default
        /// credentials, personal credentials and roles into separate rights.
        /// </summary>
        public static string CredSyncChooseType = "CredSyncChooseType";
        public static string SetUseForAll = "SetUseForAll";
        public static string ChangeOfCreds = "ChangeOfCreds";
        public static string ChangeOfDefaultCreds = "ChangeOfDefaultCreds";
        public static string ChangeOfPersonalCreds = "ChangeOfPersonalCreds";
        public static string ChangeOfRoles = "ChangeOfRoles";

        #endregion CredSync

        //Connections

        public static string AdministrationMenu = "AdministrationMenu";

        public static string ConnectWithOptions = "ConnectWithOptions";
        public static string ConnectWithMultipleOptions = "ConnectWithMultipleOptions";
        public static string ConnectWithProtocols = "ConnectWithProtocols";

        public static string ConnectAs = "ConnectAs";
        public static string ConnectExtApp = "ConnectExtApp";
        /// <summary>
        /// The stored value is "ExtAppStartAs", not "StartAs", so the key carries the ExtApp prefix
        /// that the field name lacks.
        /// </summary>
        public static string StartAs = "ExtAppStartAs";
        public static string ConnectAll = "ConnectAll";
        public static string RebootAll = "RebootAll";

        public static string RunRemoteCommands = "RunRemoteCommands";

        #region Sync

        /// <summary>
        /// Sync has separate keys for editing and for running it.
        /// </summary>
        public static string SyncEdit = "SyncEdit";
        public static string SyncRun = "SyncRun";

        #endregion Sync
    }
}
