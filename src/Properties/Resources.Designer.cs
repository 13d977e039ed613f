namespace CloudAdminCommon.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CloudAdminCommon.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users and Groups.
        /// </summary>
        internal static string SecurityForItem_LabelUsersAndGroups {
            get {
                return ResourceManager.GetString("SecurityForItem_LabelUsersAndGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ident.
        /// </summary>
        internal static string SecurityForItem_ColumnIdent {
            get {
                return ResourceManager.GetString("SecurityForItem_ColumnIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not inherit.
        /// </summary>
        internal static string SecurityForItem_ColumnNoInherit {
            get {
                return ResourceManager.GetString("SecurityForItem_ColumnNoInherit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Credentials.
        /// </summary>
        internal static string AddCredentials_Title {
            get {
                return ResourceManager.GetString("AddCredentials_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        internal static string AddFavorites_Destination {
            get {
                return ResourceManager.GetString("AddFavorites_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item to add.
        /// </summary>
        internal static string AddFavorites_ItemToAdd {
            get {
                return ResourceManager.GetString("AddFavorites_ItemToAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private.
        /// </summary>
        internal static string AddFavorites_Private {
            get {
                return ResourceManager.GetString("AddFavorites_Private", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public.
        /// </summary>
        internal static string AddFavorites_Public {
            get {
                return ResourceManager.GetString("AddFavorites_Public", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string AddFavorites_Type {
            get {
                return ResourceManager.GetString("AddFavorites_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow only one running instance.
        /// </summary>
        internal static string ApplicationSettings_AllowOnlyOnce {
            get {
                return ResourceManager.GetString("ApplicationSettings_AllowOnlyOnce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new language is used after the program is restarted.
        ///Do you want to change the language?.
        /// </summary>
        internal static string ApplicationSettings_ChangeLanguage_Details {
            get {
                return ResourceManager.GetString("ApplicationSettings_ChangeLanguage_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for updates at program start.
        /// </summary>
        internal static string ApplicationSettings_CheckForUpdatesOnStartup {
            get {
                return ResourceManager.GetString("ApplicationSettings_CheckForUpdatesOnStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not impersonate user (database only, e.g. for Azure AD).
        /// </summary>
        internal static string ApplicationSettings_DoNotImpersonate {
            get {
                return ResourceManager.GetString("ApplicationSettings_DoNotImpersonate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stay in edit mode when leaving the tree.
        /// </summary>
        internal static string ApplicationSettings_DoNotLeaveTreeEdit {
            get {
                return ResourceManager.GetString("ApplicationSettings_DoNotLeaveTreeEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not read additional trusted domains.
        /// </summary>
        internal static string ApplicationSettings_DoNotReadTrustedDomains {
            get {
                return ResourceManager.GetString("ApplicationSettings_DoNotReadTrustedDomains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the active window in the application title.
        /// </summary>
        internal static string ApplicationSettings_ExtendAppTitle {
            get {
                return ResourceManager.GetString("ApplicationSettings_ExtendAppTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use extended keyboard shortcuts.
        /// </summary>
        internal static string ApplicationSettings_ExtendedShortcuts {
            get {
                return ResourceManager.GetString("ApplicationSettings_ExtendedShortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caching.
        /// </summary>
        internal static string ApplicationSettings_Group_Caching {
            get {
                return ResourceManager.GetString("ApplicationSettings_Group_Caching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Settings.
        /// </summary>
        internal static string ApplicationSettings_Group_GeneralSettings {
            get {
                return ResourceManager.GetString("ApplicationSettings_Group_GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Settings.
        /// </summary>
        internal static string ApplicationSettings_Group_LoginSettings {
            get {
                return ResourceManager.GetString("ApplicationSettings_Group_LoginSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offline.
        /// </summary>
        internal static string ApplicationSettings_Group_Offline {
            get {
                return ResourceManager.GetString("ApplicationSettings_Group_Offline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string ApplicationSettings_Language {
            get {
                return ResourceManager.GetString("ApplicationSettings_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string ApplicationSettings_Language_English {
            get {
                return ResourceManager.GetString("ApplicationSettings_Language_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to German.
        /// </summary>
        internal static string ApplicationSettings_Language_German {
            get {
                return ResourceManager.GetString("ApplicationSettings_Language_German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always start the main window maximized.
        /// </summary>
        internal static string ApplicationSettings_OpenMaximized {
            get {
                return ResourceManager.GetString("ApplicationSettings_OpenMaximized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pass-through authentication.
        /// </summary>
        internal static string ApplicationSettings_PassThroughAuthentication {
            get {
                return ResourceManager.GetString("ApplicationSettings_PassThroughAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy Settings.
        /// </summary>
        internal static string ApplicationSettings_Proxy {
            get {
                return ResourceManager.GetString("ApplicationSettings_Proxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string ApplicationSettings_ProxyPwd {
            get {
                return ResourceManager.GetString("ApplicationSettings_ProxyPwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL:Port.
        /// </summary>
        internal static string ApplicationSettings_ProxyUrl {
            get {
                return ResourceManager.GetString("ApplicationSettings_ProxyUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string ApplicationSettings_ProxyUser {
            get {
                return ResourceManager.GetString("ApplicationSettings_ProxyUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic cache refresh (minutes).
        /// </summary>
        internal static string ApplicationSettings_RefreshCacheInMin {
            get {
                return ResourceManager.GetString("ApplicationSettings_RefreshCacheInMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the state of the tree drop-down.
        /// </summary>
        internal static string ApplicationSettings_SaveComboTreeView {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveComboTreeView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save find settings.
        /// </summary>
        internal static string ApplicationSettings_SaveFindItems {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveFindItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the grid view layout.
        /// </summary>
        internal static string ApplicationSettings_SaveGridView {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveGridView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save layout connections immediately.
        /// </summary>
        internal static string ApplicationSettings_SaveLayoutConnectionsImmediately {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveLayoutConnectionsImmediately", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save offline data on exit.
        /// </summary>
        internal static string ApplicationSettings_SaveOfflineOnExit {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveOfflineOnExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember the last selected item in the tree.
        /// </summary>
        internal static string ApplicationSettings_SaveTreeLastSelected {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveTreeLastSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the tree view state.
        /// </summary>
        internal static string ApplicationSettings_SaveTreeSettings {
            get {
                return ResourceManager.GetString("ApplicationSettings_SaveTreeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification area icon.
        /// </summary>
        internal static string ApplicationSettings_ShowSysTrayIcon {
            get {
                return ResourceManager.GetString("ApplicationSettings_ShowSysTrayIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always show.
        /// </summary>
        internal static string ApplicationSettings_ShowSysTrayIconAlways {
            get {
                return ResourceManager.GetString("ApplicationSettings_ShowSysTrayIconAlways", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show when minimized.
        /// </summary>
        internal static string ApplicationSettings_ShowSysTrayIconMinimized {
            get {
                return ResourceManager.GetString("ApplicationSettings_ShowSysTrayIconMinimized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never show.
        /// </summary>
        internal static string ApplicationSettings_ShowSysTrayIconNever {
            get {
                return ResourceManager.GetString("ApplicationSettings_ShowSysTrayIconNever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree view image size.
        /// </summary>
        internal static string ApplicationSettings_TreeViewImageSize {
            get {
                return ResourceManager.GetString("ApplicationSettings_TreeViewImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use proxy.
        /// </summary>
        internal static string ApplicationSettings_UseProxy {
            get {
                return ResourceManager.GetString("ApplicationSettings_UseProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        internal static string BaseAssignedCredentials_Credentials {
            get {
                return ResourceManager.GetString("BaseAssignedCredentials_Credentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string BaseAssignedCredentials_General {
            get {
                return ResourceManager.GetString("BaseAssignedCredentials_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single sign-on (SSO).
        /// </summary>
        internal static string BaseAssignedCredentials_SSO {
            get {
                return ResourceManager.GetString("BaseAssignedCredentials_SSO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for reason.
        /// </summary>
        internal static string BaseConnection_ConnectReason {
            get {
                return ResourceManager.GetString("BaseConnection_ConnectReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mandatory.
        /// </summary>
        internal static string BaseConnection_ConnectReason_Mandatory {
            get {
                return ResourceManager.GetString("BaseConnection_ConnectReason_Mandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string BaseConnection_ConnectReason_None {
            get {
                return ResourceManager.GetString("BaseConnection_ConnectReason_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optional.
        /// </summary>
        internal static string BaseConnection_ConnectReason_Optional {
            get {
                return ResourceManager.GetString("BaseConnection_ConnectReason_Optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 1:.
        /// </summary>
        internal static string BaseConnection_Custom1 {
            get {
                return ResourceManager.GetString("BaseConnection_Custom1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 2:.
        /// </summary>
        internal static string BaseConnection_Custom2 {
            get {
                return ResourceManager.GetString("BaseConnection_Custom2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 3:.
        /// </summary>
        internal static string BaseConnection_Custom3 {
            get {
                return ResourceManager.GetString("BaseConnection_Custom3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination:.
        /// </summary>
        internal static string BaseConnection_Destination {
            get {
                return ResourceManager.GetString("BaseConnection_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string BaseConnection_General_Caption {
            get {
                return ResourceManager.GetString("BaseConnection_General_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address:.
        /// </summary>
        internal static string BaseConnection_IP {
            get {
                return ResourceManager.GetString("BaseConnection_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login action.
        /// </summary>
        internal static string BaseConnection_LoginAction_Caption {
            get {
                return ResourceManager.GetString("BaseConnection_LoginAction_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC address:.
        /// </summary>
        internal static string BaseConnection_MAC {
            get {
                return ResourceManager.GetString("BaseConnection_MAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post start.
        /// </summary>
        internal static string BaseConnection_PostStartApp {
            get {
                return ResourceManager.GetString("BaseConnection_PostStartApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-/Post-Application.
        /// </summary>
        internal static string BaseConnection_PrePostApp_Caption {
            get {
                return ResourceManager.GetString("BaseConnection_PrePostApp_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre start.
        /// </summary>
        internal static string BaseConnection_PreStartApp {
            get {
                return ResourceManager.GetString("BaseConnection_PreStartApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol:.
        /// </summary>
        internal static string BaseConnection_Protocol {
            get {
                return ResourceManager.GetString("BaseConnection_Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags:.
        /// </summary>
        internal static string BaseConnection_Tags {
            get {
                return ResourceManager.GetString("BaseConnection_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL:.
        /// </summary>
        internal static string BaseConnection_Url {
            get {
                return ResourceManager.GetString("BaseConnection_Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto size.
        /// </summary>
        internal static string BaseDisplay_AutoSize {
            get {
                return ResourceManager.GetString("BaseDisplay_AutoSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full screen.
        /// </summary>
        internal static string BaseDisplay_Fullscreen {
            get {
                return ResourceManager.GetString("BaseDisplay_Fullscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        internal static string BaseDisplay_Height {
            get {
                return ResourceManager.GetString("BaseDisplay_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window Location.
        /// </summary>
        internal static string BaseDisplay_Location {
            get {
                return ResourceManager.GetString("BaseDisplay_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Random.
        /// </summary>
        internal static string BaseDisplay_RandomColor {
            get {
                return ResourceManager.GetString("BaseDisplay_RandomColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separate window.
        /// </summary>
        internal static string BaseDisplay_SeparateWindow {
            get {
                return ResourceManager.GetString("BaseDisplay_SeparateWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window Size and Position.
        /// </summary>
        internal static string BaseDisplay_SizeAndPosition {
            get {
                return ResourceManager.GetString("BaseDisplay_SizeAndPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Color.
        /// </summary>
        internal static string BaseDisplay_TabColor {
            get {
                return ResourceManager.GetString("BaseDisplay_TabColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab view.
        /// </summary>
        internal static string BaseDisplay_TabView {
            get {
                return ResourceManager.GetString("BaseDisplay_TabView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Span across all monitors (if available).
        /// </summary>
        internal static string BaseDisplay_TrySpan {
            get {
                return ResourceManager.GetString("BaseDisplay_TrySpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        internal static string BaseDisplay_Width {
            get {
                return ResourceManager.GetString("BaseDisplay_Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description:.
        /// </summary>
        internal static string BaseProperties_Description {
            get {
                return ResourceManager.GetString("BaseProperties_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Name.
        /// </summary>
        internal static string BrowseAD_ButtonCheckName {
            get {
                return ResourceManager.GetString("BrowseAD_ButtonCheckName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Names.
        /// </summary>
        internal static string BrowseAD_CheckName {
            get {
                return ResourceManager.GetString("BrowseAD_CheckName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; is already in the list..
        /// </summary>
        internal static string BrowseAD_ItemStillAssigned {
            get {
                return ResourceManager.GetString("BrowseAD_ItemStillAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string BrowseAD_ListViewHeader_Description {
            get {
                return ResourceManager.GetString("BrowseAD_ListViewHeader_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        internal static string BrowseAD_ListViewHeader_Domain {
            get {
                return ResourceManager.GetString("BrowseAD_ListViewHeader_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string BrowseAD_ListViewHeader_Name {
            get {
                return ResourceManager.GetString("BrowseAD_ListViewHeader_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Computers.
        /// </summary>
        internal static string BrowseAD_SelectComputers {
            get {
                return ResourceManager.GetString("BrowseAD_SelectComputers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Group.
        /// </summary>
        internal static string BrowseAD_SelectGroup {
            get {
                return ResourceManager.GetString("BrowseAD_SelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse directory.
        /// </summary>
        internal static string BrowseAD_SelectLocation {
            get {
                return ResourceManager.GetString("BrowseAD_SelectLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select User.
        /// </summary>
        internal static string BrowseAD_SelectUser {
            get {
                return ResourceManager.GetString("BrowseAD_SelectUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Users or Groups.
        /// </summary>
        internal static string BrowseAD_SelectUserAndGroup {
            get {
                return ResourceManager.GetString("BrowseAD_SelectUserAndGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment settings.
        /// </summary>
        internal static string ChangeLog_EnvironmentSettings {
            get {
                return ResourceManager.GetString("ChangeLog_EnvironmentSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error reading the change log text with resource ID {0}..
        /// </summary>
        internal static string ChangeLog_ErrorParsingResourceId {
            get {
                return ResourceManager.GetString("ChangeLog_ErrorParsingResourceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown category.
        /// </summary>
        internal static string ChangeLog_UnknownCategory {
            get {
                return ResourceManager.GetString("ChangeLog_UnknownCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User settings.
        /// </summary>
        internal static string ChangeLog_UserSettings {
            get {
                return ResourceManager.GetString("ChangeLog_UserSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for a new license at program start.
        /// </summary>
        internal static string CommonEnvSettings_AutoUpdateLicense {
            get {
                return ResourceManager.GetString("CommonEnvSettings_AutoUpdateLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV Export.
        /// </summary>
        internal static string CommonEnvSettings_CsvExport {
            get {
                return ResourceManager.GetString("CommonEnvSettings_CsvExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show RDP properties in the column list.
        /// </summary>
        internal static string CommonEnvSettings_CsvShowRdp {
            get {
                return ResourceManager.GetString("CommonEnvSettings_CsvShowRdp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate passwords.
        /// </summary>
        internal static string CommonEnvSettings_GeneratePasswords {
            get {
                return ResourceManager.GetString("CommonEnvSettings_GeneratePasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get license.
        /// </summary>
        internal static string CommonEnvSettings_GetLicense {
            get {
                return ResourceManager.GetString("CommonEnvSettings_GetLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide options to show or copy credential passwords.
        /// </summary>
        internal static string CommonEnvSettings_HideShowPassword {
            get {
                return ResourceManager.GetString("CommonEnvSettings_HideShowPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTP URL for downloading the license.
        /// </summary>
        internal static string CommonEnvSettings_LicenseHttpLocation {
            get {
                return ResourceManager.GetString("CommonEnvSettings_LicenseHttpLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License.
        /// </summary>
        internal static string CommonEnvSettings_LicenseTitle {
            get {
                return ResourceManager.GetString("CommonEnvSettings_LicenseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map the user profile for all logins to the local computer without domain.
        /// </summary>
        internal static string CommonEnvSettings_MapProfileWithoutDomain {
            get {
                return ResourceManager.GetString("CommonEnvSettings_MapProfileWithoutDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string CommonEnvSettings_Miscellaneous {
            get {
                return ResourceManager.GetString("CommonEnvSettings_Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum password length.
        /// </summary>
        internal static string CommonEnvSettings_PwdMaxLength {
            get {
                return ResourceManager.GetString("CommonEnvSettings_PwdMaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum password length.
        /// </summary>
        internal static string CommonEnvSettings_PwdMinLength {
            get {
                return ResourceManager.GetString("CommonEnvSettings_PwdMinLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support smart card logon via YubiKey.
        /// </summary>
        internal static string CommonEnvSettings_SupportYubikey {
            get {
                return ResourceManager.GetString("CommonEnvSettings_SupportYubikey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect as.
        /// </summary>
        internal static string ConnectAs {
            get {
                return ResourceManager.GetString("ConnectAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full screen.
        /// </summary>
        internal static string ConnectInFullscreen {
            get {
                return ResourceManager.GetString("ConnectInFullscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab.
        /// </summary>
        internal static string ConnectInTab {
            get {
                return ResourceManager.GetString("ConnectInTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        internal static string ConnectInWindow {
            get {
                return ResourceManager.GetString("ConnectInWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection (checked out).
        /// </summary>
        internal static string Connection_CheckedOut {
            get {
                return ResourceManager.GetString("Connection_CheckedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection (forbidden).
        /// </summary>
        internal static string Connection_Forbidden {
            get {
                return ResourceManager.GetString("Connection_Forbidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection (other user).
        /// </summary>
        internal static string Connection_OtherUser {
            get {
                return ResourceManager.GetString("Connection_OtherUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection (reserved).
        /// </summary>
        internal static string Connection_Reserved {
            get {
                return ResourceManager.GetString("Connection_Reserved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_Connect {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect with custom credentials.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_CustomCreds {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_CustomCreds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_Default {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect with dynamic port.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_DynamicPort {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_DynamicPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect with options.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_MultipleOptions {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_MultipleOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not connect.
        /// </summary>
        internal static string ConnectionSettings_ConnectAction_None {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectAction_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double-click action.
        /// </summary>
        internal static string ConnectionSettings_ConnectActionDoubleClick {
            get {
                return ResourceManager.GetString("ConnectionSettings_ConnectActionDoubleClick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} milliseconds.
        /// </summary>
        internal static string ConnectionSettings_RefreshInterval_MilliSeconds {
            get {
                return ResourceManager.GetString("ConnectionSettings_RefreshInterval_MilliSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} minutes.
        /// </summary>
        internal static string ConnectionSettings_RefreshInterval_Minutes {
            get {
                return ResourceManager.GetString("ConnectionSettings_RefreshInterval_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        internal static string ConnectionSettings_RefreshInterval_Never {
            get {
                return ResourceManager.GetString("ConnectionSettings_RefreshInterval_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 minute.
        /// </summary>
        internal static string ConnectionSettings_RefreshInterval_OneMinute {
            get {
                return ResourceManager.GetString("ConnectionSettings_RefreshInterval_OneMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} seconds.
        /// </summary>
        internal static string ConnectionSettings_RefreshInterval_Seconds {
            get {
                return ResourceManager.GetString("ConnectionSettings_RefreshInterval_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string ConnectMultiple_Connect {
            get {
                return ResourceManager.GetString("ConnectMultiple_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string ConnectMultiple_Connection {
            get {
                return ResourceManager.GetString("ConnectMultiple_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load values from.
        /// </summary>
        internal static string ConnectMultiple_LoadFrom {
            get {
                return ResourceManager.GetString("ConnectMultiple_LoadFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as.
        /// </summary>
        internal static string ConnectMultiple_SaveAs {
            get {
                return ResourceManager.GetString("ConnectMultiple_SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to console.
        /// </summary>
        internal static string ConnectToConsole {
            get {
                return ResourceManager.GetString("ConnectToConsole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect via IP.
        /// </summary>
        internal static string ConnectViaIP {
            get {
                return ResourceManager.GetString("ConnectViaIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect in.
        /// </summary>
        internal static string ConnectViewAs {
            get {
                return ResourceManager.GetString("ConnectViewAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect with Options.
        /// </summary>
        internal static string ConnectWithMultipleOptionsTitle {
            get {
                return ResourceManager.GetString("ConnectWithMultipleOptionsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        internal static string ConnectWithProtocol {
            get {
                return ResourceManager.GetString("ConnectWithProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        internal static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;svg xmlns=&quot;http://www.w3.org/2000/svg&quot; width=&quot;32&quot; height=&quot;32&quot; viewBox=&quot;0 0 32 32&quot;&gt;
        ///  &lt;rect x=&quot;0&quot; y=&quot;0&quot; width=&quot;32&quot; height=&quot;32&quot; rx=&quot;4&quot; ry=&quot;4&quot; fill=&quot;#{1}&quot; /&gt;
        ///  &lt;text x=&quot;16&quot; y=&quot;16&quot; fill=&quot;#{2}&quot; font-family=&quot;{3}&quot; font-size=&quot;{4}&quot; text-anchor=&quot;middle&quot; dominant-baseline=&quot;central&quot;&gt;{0}&lt;/text&gt;
        ///&lt;/svg&gt;.
        /// </summary>
        internal static string CustomSvgTemplate {
            get {
                return ResourceManager.GetString("CustomSvgTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create custom icon.
        /// </summary>
        internal static string DialogCustomIcons_CreateCustomIcon {
            get {
                return ResourceManager.GetString("DialogCustomIcons_CreateCustomIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background.
        /// </summary>
        internal static string DialogCustomIcons_LabelBackground {
            get {
                return ResourceManager.GetString("DialogCustomIcons_LabelBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string DialogCustomIcons_LabelDescription {
            get {
                return ResourceManager.GetString("DialogCustomIcons_LabelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        internal static string DialogCustomIcons_LabelPreview {
            get {
                return ResourceManager.GetString("DialogCustomIcons_LabelPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string DialogCustomIcons_LabelText {
            get {
                return ResourceManager.GetString("DialogCustomIcons_LabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace old icon.
        /// </summary>
        internal static string DialogCustomIcons_ReplaceOldId {
            get {
                return ResourceManager.GetString("DialogCustomIcons_ReplaceOldId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select from file.
        /// </summary>
        internal static string DialogCustomIcons_SelectFromFile {
            get {
                return ResourceManager.GetString("DialogCustomIcons_SelectFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store information in data source.
        /// </summary>
        internal static string DialogCustomIcons_StoreInDataSource {
            get {
                return ResourceManager.GetString("DialogCustomIcons_StoreInDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Icon.
        /// </summary>
        internal static string DialogCustomIcons_Title {
            get {
                return ResourceManager.GetString("DialogCustomIcons_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an organizational unit.
        /// </summary>
        internal static string DialogSelectActiveDirectoryOU_Title {
            get {
                return ResourceManager.GetString("DialogSelectActiveDirectoryOU_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one object matches the name. Select one or more objects from the list..
        /// </summary>
        internal static string DialogUserAndGroupList_MultipleFoundText {
            get {
                return ResourceManager.GetString("DialogUserAndGroupList_MultipleFoundText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Names Found.
        /// </summary>
        internal static string DialogUserAndGroupList_Title {
            get {
                return ResourceManager.GetString("DialogUserAndGroupList_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application ID.
        /// </summary>
        internal static string EntraIdSettings_ApplicationId {
            get {
                return ResourceManager.GetString("EntraIdSettings_ApplicationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client ID.
        /// </summary>
        internal static string EntraIdSettings_ClientId {
            get {
                return ResourceManager.GetString("EntraIdSettings_ClientId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client secret.
        /// </summary>
        internal static string EntraIdSettings_ClientSecret {
            get {
                return ResourceManager.GetString("EntraIdSettings_ClientSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use confidential client authentication.
        /// </summary>
        internal static string EntraIdSettings_ConfidentialAuth {
            get {
                return ResourceManager.GetString("EntraIdSettings_ConfidentialAuth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string EntraIdSettings_General {
            get {
                return ResourceManager.GetString("EntraIdSettings_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not cache tokens.
        /// </summary>
        internal static string EntraIdSettings_NoCaching {
            get {
                return ResourceManager.GetString("EntraIdSettings_NoCaching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tenant ID.
        /// </summary>
        internal static string EntraIdSettings_TenantId {
            get {
                return ResourceManager.GetString("EntraIdSettings_TenantId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The domain {0} could not be browsed..
        /// </summary>
        internal static string Error_BrowsingCustomDomain {
            get {
                return ResourceManager.GetString("Error_BrowsingCustomDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Browsing Domain.
        /// </summary>
        internal static string Error_BrowsingCustomDomainTitle {
            get {
                return ResourceManager.GetString("Error_BrowsingCustomDomainTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The icon preview could not be created..
        /// </summary>
        internal static string ErrorCreatingIconPreview {
            get {
                return ResourceManager.GetString("ErrorCreatingIconPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data could not be exported..
        /// </summary>
        internal static string ErrorExportDataGridView {
            get {
                return ResourceManager.GetString("ErrorExportDataGridView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string ErrorLog_TypeError {
            get {
                return ResourceManager.GetString("ErrorLog_TypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        internal static string ErrorLog_TypeInformation {
            get {
                return ResourceManager.GetString("ErrorLog_TypeInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string ErrorLog_TypeWarning {
            get {
                return ResourceManager.GetString("ErrorLog_TypeWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always show the find panel.
        /// </summary>
        internal static string FilterSettings_AlwaysShowFind {
            get {
                return ResourceManager.GetString("FilterSettings_AlwaysShowFind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand nodes when filtering.
        /// </summary>
        internal static string FilterSettings_ExpandNodesOnFiltering {
            get {
                return ResourceManager.GetString("FilterSettings_ExpandNodesOnFiltering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand nodes on incremental search.
        /// </summary>
        internal static string FilterSettings_ExpandNodesOnIncrementalSearch {
            get {
                return ResourceManager.GetString("FilterSettings_ExpandNodesOnIncrementalSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter (Find) Settings.
        /// </summary>
        internal static string FilterSettings_FilterSettings {
            get {
                return ResourceManager.GetString("FilterSettings_FilterSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Highlight the filter string in search results.
        /// </summary>
        internal static string FilterSettings_HighlightFindResults {
            get {
                return ResourceManager.GetString("FilterSettings_HighlightFindResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the entire branch when filtering in the find panel.
        /// </summary>
        internal static string FilterSettings_ShowEntireBranch {
            get {
                return ResourceManager.GetString("FilterSettings_ShowEntireBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort IP addresses used in the name field (navigation).
        /// </summary>
        internal static string FilterSettings_SortIpInTree {
            get {
                return ResourceManager.GetString("FilterSettings_SortIpInTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Settings.
        /// </summary>
        internal static string FilterSettings_SortSettings {
            get {
                return ResourceManager.GetString("FilterSettings_SortSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect with.
        /// </summary>
        internal static string Folder_ConnectField {
            get {
                return ResourceManager.GetString("Folder_ConnectField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        internal static string Folder_ConnectField_Destination {
            get {
                return ResourceManager.GetString("Folder_ConnectField_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address.
        /// </summary>
        internal static string Folder_ConnectField_IP {
            get {
                return ResourceManager.GetString("Folder_ConnectField_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check in.
        /// </summary>
        internal static string HistoryLog_ActionCheckin {
            get {
                return ResourceManager.GetString("HistoryLog_ActionCheckin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check out.
        /// </summary>
        internal static string HistoryLog_ActionCheckout {
            get {
                return ResourceManager.GetString("HistoryLog_ActionCheckout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string HistoryLog_ActionConnect {
            get {
                return ResourceManager.GetString("HistoryLog_ActionConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect.
        /// </summary>
        internal static string HistoryLog_ActionDisconnect {
            get {
                return ResourceManager.GetString("HistoryLog_ActionDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string HistoryLog_ActionStart {
            get {
                return ResourceManager.GetString("HistoryLog_ActionStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applications.
        /// </summary>
        internal static string ImageName_ApplicationsRoot {
            get {
                return ResourceManager.GetString("ImageName_ApplicationsRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bullet green.
        /// </summary>
        internal static string ImageName_BulletGreen {
            get {
                return ResourceManager.GetString("ImageName_BulletGreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bullet grey.
        /// </summary>
        internal static string ImageName_BulletGrey {
            get {
                return ResourceManager.GetString("ImageName_BulletGrey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bullet red.
        /// </summary>
        internal static string ImageName_BulletRed {
            get {
                return ResourceManager.GetString("ImageName_BulletRed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bullet yellow.
        /// </summary>
        internal static string ImageName_BulletYellow {
            get {
                return ResourceManager.GetString("ImageName_BulletYellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        internal static string ImageName_Connected {
            get {
                return ResourceManager.GetString("ImageName_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string ImageName_Connection {
            get {
                return ResourceManager.GetString("ImageName_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection deleted.
        /// </summary>
        internal static string ImageName_ConnectionDeleted {
            get {
                return ResourceManager.GetString("ImageName_ConnectionDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote access.
        /// </summary>
        internal static string ImageName_ConnectionHome {
            get {
                return ResourceManager.GetString("ImageName_ConnectionHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        internal static string ImageName_ConnectionsRoot {
            get {
                return ResourceManager.GetString("ImageName_ConnectionsRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential invalid.
        /// </summary>
        internal static string ImageName_CredInvalid {
            get {
                return ResourceManager.GetString("ImageName_CredInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential private.
        /// </summary>
        internal static string ImageName_CredPriv {
            get {
                return ResourceManager.GetString("ImageName_CredPriv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        internal static string ImageName_CredPub {
            get {
                return ResourceManager.GetString("ImageName_CredPub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential restricted.
        /// </summary>
        internal static string ImageName_CredRed {
            get {
                return ResourceManager.GetString("ImageName_CredRed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential restricted (allowed).
        /// </summary>
        internal static string ImageName_CredRedOk {
            get {
                return ResourceManager.GetString("ImageName_CredRedOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential restricted (other).
        /// </summary>
        internal static string ImageName_CredRedOther {
            get {
                return ResourceManager.GetString("ImageName_CredRedOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        internal static string ImageName_CredRoot {
            get {
                return ResourceManager.GetString("ImageName_CredRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        internal static string ImageName_Delete {
            get {
                return ResourceManager.GetString("ImageName_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorites.
        /// </summary>
        internal static string ImageName_FavoritesRoot {
            get {
                return ResourceManager.GetString("ImageName_FavoritesRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application.
        /// </summary>
        internal static string ImageName_FolderApplication {
            get {
                return ResourceManager.GetString("ImageName_FolderApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder blue.
        /// </summary>
        internal static string ImageName_FolderBlue {
            get {
                return ResourceManager.GetString("ImageName_FolderBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder deleted.
        /// </summary>
        internal static string ImageName_FolderDeleted {
            get {
                return ResourceManager.GetString("ImageName_FolderDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder forbidden.
        /// </summary>
        internal static string ImageName_FolderForbidden {
            get {
                return ResourceManager.GetString("ImageName_FolderForbidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder gear.
        /// </summary>
        internal static string ImageName_FolderGear {
            get {
                return ResourceManager.GetString("ImageName_FolderGear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder green.
        /// </summary>
        internal static string ImageName_FolderGreen {
            get {
                return ResourceManager.GetString("ImageName_FolderGreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder locked.
        /// </summary>
        internal static string ImageName_FolderLock {
            get {
                return ResourceManager.GetString("ImageName_FolderLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder red.
        /// </summary>
        internal static string ImageName_FolderRed {
            get {
                return ResourceManager.GetString("ImageName_FolderRed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder refresh.
        /// </summary>
        internal static string ImageName_FolderRefresh {
            get {
                return ResourceManager.GetString("ImageName_FolderRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder time.
        /// </summary>
        internal static string ImageName_FolderTime {
            get {
                return ResourceManager.GetString("ImageName_FolderTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        internal static string ImageName_FolderYellow {
            get {
                return ResourceManager.GetString("ImageName_FolderYellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key file.
        /// </summary>
        internal static string ImageName_KeyFile {
            get {
                return ResourceManager.GetString("ImageName_KeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keys.
        /// </summary>
        internal static string ImageName_KeySafe {
            get {
                return ResourceManager.GetString("ImageName_KeySafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string ImageName_Layout {
            get {
                return ResourceManager.GetString("ImageName_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layouts.
        /// </summary>
        internal static string ImageName_LayoutsRoot {
            get {
                return ResourceManager.GetString("ImageName_LayoutsRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logbook.
        /// </summary>
        internal static string ImageName_LogBook {
            get {
                return ResourceManager.GetString("ImageName_LogBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change log.
        /// </summary>
        internal static string ImageName_LogChange {
            get {
                return ResourceManager.GetString("ImageName_LogChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error log.
        /// </summary>
        internal static string ImageName_LogError {
            get {
                return ResourceManager.GetString("ImageName_LogError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection history.
        /// </summary>
        internal static string ImageName_LogHistory {
            get {
                return ResourceManager.GetString("ImageName_LogHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Messages.
        /// </summary>
        internal static string ImageName_LogMessages {
            get {
                return ResourceManager.GetString("ImageName_LogMessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logs.
        /// </summary>
        internal static string ImageName_Logs {
            get {
                return ResourceManager.GetString("ImageName_Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security log.
        /// </summary>
        internal static string ImageName_LogSecuity {
            get {
                return ResourceManager.GetString("ImageName_LogSecuity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User settings.
        /// </summary>
        internal static string ImageName_PersonBlue {
            get {
                return ResourceManager.GetString("ImageName_PersonBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session.
        /// </summary>
        internal static string ImageName_PersonGreen {
            get {
                return ResourceManager.GetString("ImageName_PersonGreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment settings.
        /// </summary>
        internal static string ImageName_Persons {
            get {
                return ResourceManager.GetString("ImageName_Persons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        internal static string ImageName_Refresh {
            get {
                return ResourceManager.GetString("ImageName_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string ImageName_SelectNone {
            get {
                return ResourceManager.GetString("ImageName_SelectNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string ImageName_Settings {
            get {
                return ResourceManager.GetString("ImageName_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked items.
        /// </summary>
        internal static string ImageName_StarBlue {
            get {
                return ResourceManager.GetString("ImageName_StarBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile settings.
        /// </summary>
        internal static string ImageName_UserProfile {
            get {
                return ResourceManager.GetString("ImageName_UserProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string ImageName_View {
            get {
                return ResourceManager.GetString("ImageName_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Views.
        /// </summary>
        internal static string ImageName_ViewsRoot {
            get {
                return ResourceManager.GetString("ImageName_ViewsRoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Finished.
        /// </summary>
        internal static string Import_Finished {
            get {
                return ResourceManager.GetString("Import_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The import completed successfully..
        /// </summary>
        internal static string Import_Successful {
            get {
                return ResourceManager.GetString("Import_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        internal static string ItemState_Connected {
            get {
                return ResourceManager.GetString("ItemState_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected by {0}.
        /// </summary>
        internal static string ItemState_ConnectedByOther {
            get {
                return ResourceManager.GetString("ItemState_ConnectedByOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        internal static string ItemState_Locked {
            get {
                return ResourceManager.GetString("ItemState_Locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked and connected.
        /// </summary>
        internal static string ItemState_LockedAndConnected {
            get {
                return ResourceManager.GetString("ItemState_LockedAndConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked by {0}.
        /// </summary>
        internal static string ItemState_LockedByOther {
            get {
                return ResourceManager.GetString("ItemState_LockedByOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last sync: {0}.
        /// </summary>
        internal static string LastSyncLabel {
            get {
                return ResourceManager.GetString("LastSyncLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unknown.
        /// </summary>
        internal static string LastSyncUnknown {
            get {
                return ResourceManager.GetString("LastSyncUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture.
        /// </summary>
        internal static string Layout_Capture {
            get {
                return ResourceManager.GetString("Layout_Capture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A layout is saved..
        /// </summary>
        internal static string Layout_LayoutSaved {
            get {
                return ResourceManager.GetString("Layout_LayoutSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No layout saved..
        /// </summary>
        internal static string Layout_NoLayoutSaved {
            get {
                return ResourceManager.GetString("Layout_NoLayoutSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The layout is empty and cannot be restored..
        /// </summary>
        internal static string LayoutRestoreEmpty {
            get {
                return ResourceManager.GetString("LayoutRestoreEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new tabs on the left.
        /// </summary>
        internal static string LayoutSettings_AddTabsToLeft {
            get {
                return ResourceManager.GetString("LayoutSettings_AddTabsToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust gradient color automatically.
        /// </summary>
        internal static string LayoutSettings_AdjustGradientColor {
            get {
                return ResourceManager.GetString("LayoutSettings_AdjustGradientColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Layout.
        /// </summary>
        internal static string LayoutSettings_ApplicationLayout {
            get {
                return ResourceManager.GetString("LayoutSettings_ApplicationLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom back color for product/environment name.
        /// </summary>
        internal static string LayoutSettings_BackcolorProductName {
            get {
                return ResourceManager.GetString("LayoutSettings_BackcolorProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Citrix style for form borders.
        /// </summary>
        internal static string LayoutSettings_CitrixStyle {
            get {
                return ResourceManager.GetString("LayoutSettings_CitrixStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add description to navigation node items.
        /// </summary>
        internal static string LayoutSettings_DescriptionInNodeText {
            get {
                return ResourceManager.GetString("LayoutSettings_DescriptionInNodeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop-down height for tree combo boxes.
        /// </summary>
        internal static string LayoutSettings_DropDownHeight {
            get {
                return ResourceManager.GetString("LayoutSettings_DropDownHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show filter in drop-down controls.
        /// </summary>
        internal static string LayoutSettings_FilterInDropDown {
            get {
                return ResourceManager.GetString("LayoutSettings_FilterInDropDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second color for gradient brush.
        /// </summary>
        internal static string LayoutSettings_GradientColor {
            get {
                return ResourceManager.GetString("LayoutSettings_GradientColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide status bar.
        /// </summary>
        internal static string LayoutSettings_HideStatusBar {
            get {
                return ResourceManager.GetString("LayoutSettings_HideStatusBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load and show only the name (faster loading).
        /// </summary>
        internal static string LayoutSettings_LoadAndShowOnlyName {
            get {
                return ResourceManager.GetString("LayoutSettings_LoadAndShowOnlyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum text length of tab title.
        /// </summary>
        internal static string LayoutSettings_MaxTabTextLength {
            get {
                return ResourceManager.GetString("LayoutSettings_MaxTabTextLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string LayoutSettings_Miscellaneous {
            get {
                return ResourceManager.GetString("LayoutSettings_Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom font for navigation.
        /// </summary>
        internal static string LayoutSettings_NavigationFont {
            get {
                return ResourceManager.GetString("LayoutSettings_NavigationFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open internal help in a tab.
        /// </summary>
        internal static string LayoutSettings_OpenHelpInTab {
            get {
                return ResourceManager.GetString("LayoutSettings_OpenHelpInTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace machine name with image.
        /// </summary>
        internal static string LayoutSettings_Ping_Replace {
            get {
                return ResourceManager.GetString("LayoutSettings_Ping_Replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right of the name.
        /// </summary>
        internal static string LayoutSettings_Ping_Right {
            get {
                return ResourceManager.GetString("LayoutSettings_Ping_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display ping status.
        /// </summary>
        internal static string LayoutSettings_PingPosition {
            get {
                return ResourceManager.GetString("LayoutSettings_PingPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show colored tabs.
        /// </summary>
        internal static string LayoutSettings_ShowColoredTabs {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowColoredTabs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show custom field {0} on tab.
        /// </summary>
        internal static string LayoutSettings_ShowCustomFieldsOnTab {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowCustomFieldsOnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show description on tab.
        /// </summary>
        internal static string LayoutSettings_ShowDescriptionOnTab {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowDescriptionOnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show external application title on tab.
        /// </summary>
        internal static string LayoutSettings_ShowExtAppInTitle {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowExtAppInTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show logon on tab.
        /// </summary>
        internal static string LayoutSettings_ShowLogonOnTab {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowLogonOnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show pin icon on tab.
        /// </summary>
        internal static string LayoutSettings_ShowPinOnTab {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowPinOnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show protocol on tab.
        /// </summary>
        internal static string LayoutSettings_ShowProtocolOnTab {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowProtocolOnTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show tree lines.
        /// </summary>
        internal static string LayoutSettings_ShowTreeLines {
            get {
                return ResourceManager.GetString("LayoutSettings_ShowTreeLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Layout.
        /// </summary>
        internal static string LayoutSettings_TabLayout {
            get {
                return ResourceManager.GetString("LayoutSettings_TabLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position of additional toolbar.
        /// </summary>
        internal static string LayoutSettings_ToolbarPosition {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom.
        /// </summary>
        internal static string LayoutSettings_ToolbarPosition_Bottom {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPosition_Bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string LayoutSettings_ToolbarPosition_None {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPosition_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        internal static string LayoutSettings_ToolbarPosition_Top {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPosition_Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full screen.
        /// </summary>
        internal static string LayoutSettings_ToolbarPositionFullscreen {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPositionFullscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab/Window.
        /// </summary>
        internal static string LayoutSettings_ToolbarPositionTabView {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarPositionTabView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toolbar size.
        /// </summary>
        internal static string LayoutSettings_ToolbarSize {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large.
        /// </summary>
        internal static string LayoutSettings_ToolbarSize_Large {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarSize_Large", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string LayoutSettings_ToolbarSize_Medium {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarSize_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Small.
        /// </summary>
        internal static string LayoutSettings_ToolbarSize_Small {
            get {
                return ResourceManager.GetString("LayoutSettings_ToolbarSize_Small", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show status messages in a window.
        /// </summary>
        internal static string LayoutSettings_UseMessageWindow {
            get {
                return ResourceManager.GetString("LayoutSettings_UseMessageWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked item not found.
        /// </summary>
        internal static string LinkItemNotFound {
            get {
                return ResourceManager.GetString("LinkItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block.
        /// </summary>
        internal static string LockStateAction_Block {
            get {
                return ResourceManager.GetString("LockStateAction_Block", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nothing.
        /// </summary>
        internal static string LockStateAction_Nothing {
            get {
                return ResourceManager.GetString("LockStateAction_Nothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string LockStateAction_Warning {
            get {
                return ResourceManager.GetString("LockStateAction_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On connect attempt for items locked by another user.
        /// </summary>
        internal static string LockStatusSettings_ActionOnAlreadyCheckout {
            get {
                return ResourceManager.GetString("LockStatusSettings_ActionOnAlreadyCheckout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On connect attempt for items connected by another user.
        /// </summary>
        internal static string LockStatusSettings_ActionOnAlreadyConnected {
            get {
                return ResourceManager.GetString("LockStatusSettings_ActionOnAlreadyConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate item state tracking.
        /// </summary>
        internal static string LockStatusSettings_ActivateTracking {
            get {
                return ResourceManager.GetString("LockStatusSettings_ActivateTracking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image for connections already connected by another user.
        /// </summary>
        internal static string LockStatusSettings_ConnectByOtherUser {
            get {
                return ResourceManager.GetString("LockStatusSettings_ConnectByOtherUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string LockStatusSettings_General {
            get {
                return ResourceManager.GetString("LockStatusSettings_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image for connections locked by the current user.
        /// </summary>
        internal static string LockStatusSettings_LockedByCurrent {
            get {
                return ResourceManager.GetString("LockStatusSettings_LockedByCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image for connections locked by other users.
        /// </summary>
        internal static string LockStatusSettings_LockedByOthers {
            get {
                return ResourceManager.GetString("LockStatusSettings_LockedByOthers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log client information.
        /// </summary>
        internal static string LockStatusSettings_LogClientName {
            get {
                return ResourceManager.GetString("LockStatusSettings_LogClientName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override connection image with lock status image.
        /// </summary>
        internal static string LockStatusSettings_OverrideNavigationImages {
            get {
                return ResourceManager.GetString("LockStatusSettings_OverrideNavigationImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh interval.
        /// </summary>
        internal static string LockStatusSettings_RefreshInterval {
            get {
                return ResourceManager.GetString("LockStatusSettings_RefreshInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Require a comment on checkout.
        /// </summary>
        internal static string LockStatusSettings_RequireCommentOnCheckout {
            get {
                return ResourceManager.GetString("LockStatusSettings_RequireCommentOnCheckout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Certificates.
        /// </summary>
        internal static string Login_DigitialCertificates {
            get {
                return ResourceManager.GetString("Login_DigitialCertificates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a certificate from the list..
        /// </summary>
        internal static string Login_SelectCertificateFromList {
            get {
                return ResourceManager.GetString("Login_SelectCertificateFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate change log.
        /// </summary>
        internal static string LogSettings_ActivateChangeLog {
            get {
                return ResourceManager.GetString("LogSettings_ActivateChangeLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate connection history.
        /// </summary>
        internal static string LogSettings_ActivateConnectionHistory {
            get {
                return ResourceManager.GetString("LogSettings_ActivateConnectionHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate error log.
        /// </summary>
        internal static string LogSettings_ActivateErrorLog {
            get {
                return ResourceManager.GetString("LogSettings_ActivateErrorLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate security log.
        /// </summary>
        internal static string LogSettings_ActivateSecurityLog {
            get {
                return ResourceManager.GetString("LogSettings_ActivateSecurityLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        internal static string LogSettings_Days {
            get {
                return ResourceManager.GetString("LogSettings_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete entries older than.
        /// </summary>
        internal static string LogSettings_DeleteLogDays {
            get {
                return ResourceManager.GetString("LogSettings_DeleteLogDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log external application calls to the connection history.
        /// </summary>
        internal static string LogSettings_ExtAppToConnectionHistory {
            get {
                return ResourceManager.GetString("LogSettings_ExtAppToConnectionHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore changes to private objects.
        /// </summary>
        internal static string LogSettings_IgnorePrivateChanges {
            get {
                return ResourceManager.GetString("LogSettings_IgnorePrivateChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure logs.
        /// </summary>
        internal static string LogSettings_Logs {
            get {
                return ResourceManager.GetString("LogSettings_Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum log entries.
        /// </summary>
        internal static string LogSettings_MaximumEntries {
            get {
                return ResourceManager.GetString("LogSettings_MaximumEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log user-relevant data.
        /// </summary>
        internal static string LogSettings_UserRelevantData {
            get {
                return ResourceManager.GetString("LogSettings_UserRelevantData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show confirmation dialog.
        /// </summary>
        internal static string MediaSettings_ConfirmationDialog {
            get {
                return ResourceManager.GetString("MediaSettings_ConfirmationDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom location.
        /// </summary>
        internal static string MediaSettings_CustomLocation {
            get {
                return ResourceManager.GetString("MediaSettings_CustomLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default location for screenshots.
        /// </summary>
        internal static string MediaSettings_DefaultLocationScreenshots {
            get {
                return ResourceManager.GetString("MediaSettings_DefaultLocationScreenshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default location for videos.
        /// </summary>
        internal static string MediaSettings_DefaultLocationVideos {
            get {
                return ResourceManager.GetString("MediaSettings_DefaultLocationVideos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frames per second.
        /// </summary>
        internal static string MediaSettings_FramesPerSecond {
            get {
                return ResourceManager.GetString("MediaSettings_FramesPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string MediaSettings_Miscellaneous {
            get {
                return ResourceManager.GetString("MediaSettings_Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality.
        /// </summary>
        internal static string MediaSettings_Quality {
            get {
                return ResourceManager.GetString("MediaSettings_Quality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default path: {0}.
        /// </summary>
        internal static string MediaSettings_ScreenshotDefaultLocation {
            get {
                return ResourceManager.GetString("MediaSettings_ScreenshotDefaultLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screenshots.
        /// </summary>
        internal static string MediaSettings_Screenshots {
            get {
                return ResourceManager.GetString("MediaSettings_Screenshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy screenshot to clipboard only.
        /// </summary>
        internal static string MediaSettings_ScreenshotToClipboard {
            get {
                return ResourceManager.GetString("MediaSettings_ScreenshotToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default path: {0}.
        /// </summary>
        internal static string MediaSettings_VideoDefaultLocation {
            get {
                return ResourceManager.GetString("MediaSettings_VideoDefaultLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Recording.
        /// </summary>
        internal static string MediaSettings_VideoRecording {
            get {
                return ResourceManager.GetString("MediaSettings_VideoRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last used.
        /// </summary>
        internal static string MenuItem_ConnectAsLastUsed {
            get {
                return ResourceManager.GetString("MenuItem_ConnectAsLastUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitor .
        /// </summary>
        internal static string MonitorX {
            get {
                return ResourceManager.GetString("MonitorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential Options.
        /// </summary>
        internal static string NodeRole_CredentialOptions_Text {
            get {
                return ResourceManager.GetString("NodeRole_CredentialOptions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        internal static string NodeRole_Credentials_Text {
            get {
                return ResourceManager.GetString("NodeRole_Credentials_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment Settings.
        /// </summary>
        internal static string NodeRole_EnvironmentSettings_Text {
            get {
                return ResourceManager.GetString("NodeRole_EnvironmentSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Application Options.
        /// </summary>
        internal static string NodeRole_ExtAppOptions_Text {
            get {
                return ResourceManager.GetString("NodeRole_ExtAppOptions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string NodeRole_General_Text {
            get {
                return ResourceManager.GetString("NodeRole_General_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Files.
        /// </summary>
        internal static string NodeRole_KeyFiles_Text {
            get {
                return ResourceManager.GetString("NodeRole_KeyFiles_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string NodeRole_Layout_Text {
            get {
                return ResourceManager.GetString("NodeRole_Layout_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Settings.
        /// </summary>
        internal static string NodeRole_ProfileSettings_Text {
            get {
                return ResourceManager.GetString("NodeRole_ProfileSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Settings.
        /// </summary>
        internal static string NodeRole_UserSettings_Text {
            get {
                return ResourceManager.GetString("NodeRole_UserSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string NodeRole_View_Text {
            get {
                return ResourceManager.GetString("NodeRole_View_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string NodeRoleGroup_General_Text {
            get {
                return ResourceManager.GetString("NodeRoleGroup_General_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Source.
        /// </summary>
        internal static string NodeRoleGroup_PasswordSource_Text {
            get {
                return ResourceManager.GetString("NodeRoleGroup_PasswordSource_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Access.
        /// </summary>
        internal static string NodeRoleGroup_RemoteAccess_Text {
            get {
                return ResourceManager.GetString("NodeRoleGroup_RemoteAccess_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtualization.
        /// </summary>
        internal static string NodeRoleGroup_Virtualization_Text {
            get {
                return ResourceManager.GetString("NodeRoleGroup_Virtualization_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Custom Fields.
        /// </summary>
        internal static string NodeRoleProperties_AddCustomFieldsSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_AddCustomFieldsSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application.
        /// </summary>
        internal static string NodeRoleProperties_ApplicationSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ApplicationSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string NodeRoleProperties_BaseConnection_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_BaseConnection_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string NodeRoleProperties_BaseDisplay_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_BaseDisplay_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        internal static string NodeRoleProperties_BaseItem_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_BaseItem_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roles.
        /// </summary>
        internal static string NodeRoleProperties_BaseRoles_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_BaseRoles_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security.
        /// </summary>
        internal static string NodeRoleProperties_BaseSecurity_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_BaseSecurity_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common.
        /// </summary>
        internal static string NodeRoleProperties_CommonEnvSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_CommonEnvSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-/Post-Actions.
        /// </summary>
        internal static string NodeRoleProperties_ConnectionPrePostActions_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ConnectionPrePostActions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        internal static string NodeRoleProperties_ConnectionSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ConnectionSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context Menu.
        /// </summary>
        internal static string NodeRoleProperties_ContextMenuSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ContextMenuSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Fields.
        /// </summary>
        internal static string NodeRoleProperties_CustomFieldsSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_CustomFieldsSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domains.
        /// </summary>
        internal static string NodeRoleProperties_DomainSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_DomainSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entra ID.
        /// </summary>
        internal static string NodeRoleProperties_EntraIdSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_EntraIdSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions.
        /// </summary>
        internal static string NodeRoleProperties_ExtensionsSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ExtensionsSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorites.
        /// </summary>
        internal static string NodeRoleProperties_FavoritesSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_FavoritesSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter and Sort.
        /// </summary>
        internal static string NodeRoleProperties_FilterSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_FilterSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        internal static string NodeRoleProperties_IconSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_IconSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Custom Fields.
        /// </summary>
        internal static string NodeRoleProperties_ItemAddCustomFields_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ItemAddCustomFields_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string NodeRoleProperties_LayoutSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_LayoutSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Status.
        /// </summary>
        internal static string NodeRoleProperties_LockStatusSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_LockStatusSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Message.
        /// </summary>
        internal static string NodeRoleProperties_LoginMessageSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_LoginMessageSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logs.
        /// </summary>
        internal static string NodeRoleProperties_LogSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_LogSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Media.
        /// </summary>
        internal static string NodeRoleProperties_MediaSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_MediaSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string NodeRoleProperties_NetworkSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_NetworkSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Okta.
        /// </summary>
        internal static string NodeRoleProperties_OktaSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_OktaSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permissions.
        /// </summary>
        internal static string NodeRoleProperties_PermissionSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_PermissionSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        internal static string NodeRoleProperties_ProfileSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_ProfileSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Connect.
        /// </summary>
        internal static string NodeRoleProperties_QuickConnectSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_QuickConnectSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup and Cache.
        /// </summary>
        internal static string NodeRoleProperties_StartupCacheSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_StartupCacheSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syslog.
        /// </summary>
        internal static string NodeRoleProperties_SysLogSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_SysLogSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        internal static string NodeRoleProperties_TagsSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_TagsSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Factor Authentication.
        /// </summary>
        internal static string NodeRoleProperties_TfaSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_TfaSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables.
        /// </summary>
        internal static string NodeRoleProperties_VariablesSettings_Text {
            get {
                return ResourceManager.GetString("NodeRoleProperties_VariablesSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client ID:.
        /// </summary>
        internal static string OktaSettings_ClientId {
            get {
                return ResourceManager.GetString("OktaSettings_ClientId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client secret:.
        /// </summary>
        internal static string OktaSettings_ClientSecret {
            get {
                return ResourceManager.GetString("OktaSettings_ClientSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Okta Details.
        /// </summary>
        internal static string OktaSettings_Details {
            get {
                return ResourceManager.GetString("OktaSettings_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain URL:.
        /// </summary>
        internal static string OktaSettings_DomainUrl {
            get {
                return ResourceManager.GetString("OktaSettings_DomainUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redirect URL:.
        /// </summary>
        internal static string OktaSettings_RedirectUrl {
            get {
                return ResourceManager.GetString("OktaSettings_RedirectUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proof Key for Code Exchange (PKCE).
        /// </summary>
        internal static string OktaSettings_UsePKCE {
            get {
                return ResourceManager.GetString("OktaSettings_UsePKCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more tags were removed because they are no longer defined..
        /// </summary>
        internal static string OneOrMoreTagsRemoved {
            get {
                return ResourceManager.GetString("OneOrMoreTagsRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow sending passwords to remote connections (RDP login prompt).
        /// </summary>
        internal static string PermissionSettings_AllowSendingPwdToRdp {
            get {
                return ResourceManager.GetString("PermissionSettings_AllowSendingPwdToRdp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error reading the portable settings..
        /// </summary>
        internal static string PortableVersion_ErrorReadingValues {
            get {
                return ResourceManager.GetString("PortableVersion_ErrorReadingValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error writing the portable settings..
        /// </summary>
        internal static string PortableVersion_ErrorWritingValues {
            get {
                return ResourceManager.GetString("PortableVersion_ErrorWritingValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary monitor.
        /// </summary>
        internal static string PrimaryMonitor {
            get {
                return ResourceManager.GetString("PrimaryMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        internal static string ProtectionType_Database {
            get {
                return ResourceManager.GetString("ProtectionType_Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment password.
        /// </summary>
        internal static string ProtectionType_EnvironmentPassword {
            get {
                return ResourceManager.GetString("ProtectionType_EnvironmentPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard password.
        /// </summary>
        internal static string ProtectionType_StandardPassword {
            get {
                return ResourceManager.GetString("ProtectionType_StandardPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name and password.
        /// </summary>
        internal static string ProtectionType_UsernamePassword {
            get {
                return ResourceManager.GetString("ProtectionType_UsernamePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows account.
        /// </summary>
        internal static string ProtectionType_WindowsAccount {
            get {
                return ResourceManager.GetString("ProtectionType_WindowsAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Settings.
        /// </summary>
        internal static string QuickConnectSettings_Group_GeneralSettings {
            get {
                return ResourceManager.GetString("QuickConnectSettings_Group_GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handle Home/End keys.
        /// </summary>
        internal static string QuickConnectSettings_HandleHomeEndKeyboard {
            get {
                return ResourceManager.GetString("QuickConnectSettings_HandleHomeEndKeyboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of quick connect history items.
        /// </summary>
        internal static string QuickConnectSettings_HistoryItemsCount {
            get {
                return ResourceManager.GetString("QuickConnectSettings_HistoryItemsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save quick connect history.
        /// </summary>
        internal static string QuickConnectSettings_SaveHistory {
            get {
                return ResourceManager.GetString("QuickConnectSettings_SaveHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save full connection properties for quick connect.
        /// </summary>
        internal static string QuickConnectSettings_SaveQCFullConnectionProps {
            get {
                return ResourceManager.GetString("QuickConnectSettings_SaveQCFullConnectionProps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop-down search style.
        /// </summary>
        internal static string QuickConnectSettings_SearchMode {
            get {
                return ResourceManager.GetString("QuickConnectSettings_SearchMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Settings.
        /// </summary>
        internal static string QuickSearchSettings_CaptionSettings {
            get {
                return ResourceManager.GetString("QuickSearchSettings_CaptionSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not expand nodes automatically.
        /// </summary>
        internal static string QuickSearchSettings_DoNotAutoExpand {
            get {
                return ResourceManager.GetString("QuickSearchSettings_DoNotAutoExpand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extend navigation search.
        /// </summary>
        internal static string QuickSearchSettings_ExtendNavigationSearch {
            get {
                return ResourceManager.GetString("QuickSearchSettings_ExtendNavigationSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide live search.
        /// </summary>
        internal static string QuickSearchSettings_HideLiveSearch {
            get {
                return ResourceManager.GetString("QuickSearchSettings_HideLiveSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search buffer timeout (ms).
        /// </summary>
        internal static string QuickSearchSettings_SearchBufferExpireTimeout {
            get {
                return ResourceManager.GetString("QuickSearchSettings_SearchBufferExpireTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select folders.
        /// </summary>
        internal static string QuickSearchSettings_SelectFolders {
            get {
                return ResourceManager.GetString("QuickSearchSettings_SelectFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show collapse buttons.
        /// </summary>
        internal static string QuickSearchSettings_ShowCollapse {
            get {
                return ResourceManager.GetString("QuickSearchSettings_ShowCollapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show delete button.
        /// </summary>
        internal static string QuickSearchSettings_ShowDelete {
            get {
                return ResourceManager.GetString("QuickSearchSettings_ShowDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use extended shortcuts.
        /// </summary>
        internal static string QuickSearchSettings_UseExtendedShortcuts {
            get {
                return ResourceManager.GetString("QuickSearchSettings_UseExtendedShortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use regular expressions.
        /// </summary>
        internal static string QuickSearchSettings_UseRegEx {
            get {
                return ResourceManager.GetString("QuickSearchSettings_UseRegEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The plug-in could not resolve the external credentials..
        /// </summary>
        internal static string ResolveExternalCred_ErrorUsingPlugin {
            get {
                return ResourceManager.GetString("ResolveExternalCred_ErrorUsingPlugin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No plug-in was found to resolve the external credentials..
        /// </summary>
        internal static string ResolveExternalCred_NoPluginFound {
            get {
                return ResourceManager.GetString("ResolveExternalCred_NoPluginFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logon.
        /// </summary>
        internal static string SecurityLog_ActionLogon {
            get {
                return ResourceManager.GetString("SecurityLog_ActionLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        internal static string SecurityLog_ActionLogout {
            get {
                return ResourceManager.GetString("SecurityLog_ActionLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string SecurityLog_StatusFailed {
            get {
                return ResourceManager.GetString("SecurityLog_StatusFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successful.
        /// </summary>
        internal static string SecurityLog_StatusSuccessful {
            get {
                return ResourceManager.GetString("SecurityLog_StatusSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection custom fields.
        /// </summary>
        internal static string SettingsCustomFields_Connection_Title {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Connection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential custom fields.
        /// </summary>
        internal static string SettingsCustomFields_Credential_Title {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Credential_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 1.
        /// </summary>
        internal static string SettingsCustomFields_Custom1 {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Custom1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 2.
        /// </summary>
        internal static string SettingsCustomFields_Custom2 {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Custom2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom 3.
        /// </summary>
        internal static string SettingsCustomFields_Custom3 {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Custom3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync Options.
        /// </summary>
        internal static string SettingsCustomFields_Sync_Title {
            get {
                return ResourceManager.GetString("SettingsCustomFields_Sync_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show custom fields in AD sync.
        /// </summary>
        internal static string SettingsCustomFields_SyncAD {
            get {
                return ResourceManager.GetString("SettingsCustomFields_SyncAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show custom fields in ESX sync.
        /// </summary>
        internal static string SettingsCustomFields_SyncESX {
            get {
                return ResourceManager.GetString("SettingsCustomFields_SyncESX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show custom fields in Hyper-V sync.
        /// </summary>
        internal static string SettingsCustomFields_SyncHyperV {
            get {
                return ResourceManager.GetString("SettingsCustomFields_SyncHyperV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show custom fields in password manager sync.
        /// </summary>
        internal static string SettingsCustomFields_SyncPasswordManager {
            get {
                return ResourceManager.GetString("SettingsCustomFields_SyncPasswordManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All data is read at startup. Startup takes longer, but browsing is fast afterwards..
        /// </summary>
        internal static string StartupCacheSettings_AllDataInfo {
            get {
                return ResourceManager.GetString("StartupCacheSettings_AllDataInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Each item is read when it is needed. Startup is fast, but browsing can be slower..
        /// </summary>
        internal static string StartupCacheSettings_EachItemInfo {
            get {
                return ResourceManager.GetString("StartupCacheSettings_EachItemInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read all.
        /// </summary>
        internal static string StartupCacheSettings_ReadAll {
            get {
                return ResourceManager.GetString("StartupCacheSettings_ReadAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read each item.
        /// </summary>
        internal static string StartupCacheSettings_ReadEach {
            get {
                return ResourceManager.GetString("StartupCacheSettings_ReadEach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup / Cache Settings.
        /// </summary>
        internal static string StartupCacheSettings_Title {
            get {
                return ResourceManager.GetString("StartupCacheSettings_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync at startup.
        /// </summary>
        internal static string StartupSyncSettings_AskForSync {
            get {
                return ResourceManager.GetString("StartupSyncSettings_AskForSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check shared credentials.
        /// </summary>
        internal static string StartupSyncSettings_CheckSharedCreds {
            get {
                return ResourceManager.GetString("StartupSyncSettings_CheckSharedCreds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate new ID.
        /// </summary>
        internal static string StartupSyncSettings_GenerateMessageID {
            get {
                return ResourceManager.GetString("StartupSyncSettings_GenerateMessageID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Message.
        /// </summary>
        internal static string StartupSyncSettings_LoginMessage {
            get {
                return ResourceManager.GetString("StartupSyncSettings_LoginMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show message after login to this environment.
        /// </summary>
        internal static string StartupSyncSettings_LoginMessageActivate {
            get {
                return ResourceManager.GetString("StartupSyncSettings_LoginMessageActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        internal static string StartupSyncSettings_LoginMessageDate {
            get {
                return ResourceManager.GetString("StartupSyncSettings_LoginMessageDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string StartupSyncSettings_LoginMessageText {
            get {
                return ResourceManager.GetString("StartupSyncSettings_LoginMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string StartupSyncSettings_LoginMessageTitle {
            get {
                return ResourceManager.GetString("StartupSyncSettings_LoginMessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message ID.
        /// </summary>
        internal static string StartupSyncSettings_MessageID {
            get {
                return ResourceManager.GetString("StartupSyncSettings_MessageID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run automatic sync.
        /// </summary>
        internal static string StartupSyncSettings_RunAutoSync {
            get {
                return ResourceManager.GetString("StartupSyncSettings_RunAutoSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync at program start.
        /// </summary>
        internal static string StartupSyncSettings_Title {
            get {
                return ResourceManager.GetString("StartupSyncSettings_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error during sync..
        /// </summary>
        internal static string Sync_Error {
            get {
                return ResourceManager.GetString("Sync_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync Finished.
        /// </summary>
        internal static string Sync_Finished {
            get {
                return ResourceManager.GetString("Sync_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create {0}.
        /// </summary>
        internal static string Sync_Operation_Create {
            get {
                return ResourceManager.GetString("Sync_Operation_Create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete {0}.
        /// </summary>
        internal static string Sync_Operation_Delete {
            get {
                return ResourceManager.GetString("Sync_Operation_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} unchanged.
        /// </summary>
        internal static string Sync_Operation_Unchanged {
            get {
                return ResourceManager.GetString("Sync_Operation_Unchanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update {0}.
        /// </summary>
        internal static string Sync_Operation_Updated {
            get {
                return ResourceManager.GetString("Sync_Operation_Updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sync completed successfully..
        /// </summary>
        internal static string Sync_Successful {
            get {
                return ResourceManager.GetString("Sync_Successful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-factor authentication has been reset. You will be asked to set it up again at the next login..
        /// </summary>
        internal static string Tfa_ResetSuccessful {
            get {
                return ResourceManager.GetString("Tfa_ResetSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate 2FA.
        /// </summary>
        internal static string TfaSettings_Activate2FA {
            get {
                return ResourceManager.GetString("TfaSettings_Activate2FA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate 2FA for credential usage on connect.
        /// </summary>
        internal static string TfaSettings_ActivateForCredUsage {
            get {
                return ResourceManager.GetString("TfaSettings_ActivateForCredUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authenticator method.
        /// </summary>
        internal static string TfaSettings_AuthMethod {
            get {
                return ResourceManager.GetString("TfaSettings_AuthMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect Options.
        /// </summary>
        internal static string TfaSettings_ConnectOptions {
            get {
                return ResourceManager.GetString("TfaSettings_ConnectOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login - Two-Factor Authentication.
        /// </summary>
        internal static string TfaSettings_LoginOptions {
            get {
                return ResourceManager.GetString("TfaSettings_LoginOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set 2FA for new users.
        /// </summary>
        internal static string TfaSettings_SetNewUser2FAFlag {
            get {
                return ResourceManager.GetString("TfaSettings_SetNewUser2FAFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always use the authenticator app before connecting.
        /// </summary>
        internal static string TfaSettings_UseAuthenticatorForConnect {
            get {
                return ResourceManager.GetString("TfaSettings_UseAuthenticatorForConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture.
        /// </summary>
        internal static string View_Capture {
            get {
                return ResourceManager.GetString("View_Capture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Captured data.
        /// </summary>
        internal static string View_CapturedData {
            get {
                return ResourceManager.GetString("View_CapturedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture Options.
        /// </summary>
        internal static string View_CaptureOptions {
            get {
                return ResourceManager.GetString("View_CaptureOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose what to capture from the current view..
        /// </summary>
        internal static string View_ChooseType {
            get {
                return ResourceManager.GetString("View_ChooseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        internal static string View_Type_Filter {
            get {
                return ResourceManager.GetString("View_Type_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find.
        /// </summary>
        internal static string View_Type_Find {
            get {
                return ResourceManager.GetString("View_Type_Find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string View_Type_Layout {
            get {
                return ResourceManager.GetString("View_Type_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout and filter.
        /// </summary>
        internal static string View_Type_LayoutFilter {
            get {
                return ResourceManager.GetString("View_Type_LayoutFilter", resourceCulture);
            }
        }
    
        
        /// <summary>
        ///   Looks up a localized string similar to Application.
        /// </summary>
        internal static string NodeType_Application_Text {
            get {
                return ResourceManager.GetString("NodeType_Application_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string NodeType_Connection_Text {
            get {
                return ResourceManager.GetString("NodeType_Connection_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        internal static string NodeType_Credential_Text {
            get {
                return ResourceManager.GetString("NodeType_Credential_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorite.
        /// </summary>
        internal static string NodeType_FavoritesLink_Text {
            get {
                return ResourceManager.GetString("NodeType_FavoritesLink_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applications folder.
        /// </summary>
        internal static string NodeType_FolderApplications_Text {
            get {
                return ResourceManager.GetString("NodeType_FolderApplications_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections folder.
        /// </summary>
        internal static string NodeType_FolderConnections_Text {
            get {
                return ResourceManager.GetString("NodeType_FolderConnections_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials folder.
        /// </summary>
        internal static string NodeType_FolderCredentials_Text {
            get {
                return ResourceManager.GetString("NodeType_FolderCredentials_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorites folder.
        /// </summary>
        internal static string NodeType_FolderFavorites_Text {
            get {
                return ResourceManager.GetString("NodeType_FolderFavorites_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked folder.
        /// </summary>
        internal static string NodeType_FolderLink_Text {
            get {
                return ResourceManager.GetString("NodeType_FolderLink_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        internal static string NodeType_Layout_Text {
            get {
                return ResourceManager.GetString("NodeType_Layout_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session.
        /// </summary>
        internal static string NodeType_Session_Text {
            get {
                return ResourceManager.GetString("NodeType_Session_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string NodeType_Settings_Text {
            get {
                return ResourceManager.GetString("NodeType_Settings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        internal static string NodeType_View_Text {
            get {
                return ResourceManager.GetString("NodeType_View_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local folder.
        /// </summary>
        internal static string Protocol_LocalDir_Name {
            get {
                return ResourceManager.GetString("Protocol_LocalDir_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create sub items.
        /// </summary>
        internal static string SecurityType_CreateSubItems_Text {
            get {
                return ResourceManager.GetString("SecurityType_CreateSubItems_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string SecurityType_Delete_Text {
            get {
                return ResourceManager.GetString("SecurityType_Delete_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit permissions.
        /// </summary>
        internal static string SecurityType_EditPer_Text {
            get {
                return ResourceManager.GetString("SecurityType_EditPer_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string SecurityType_Edit_Text {
            get {
                return ResourceManager.GetString("SecurityType_Edit_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private items.
        /// </summary>
        internal static string SecurityType_Private_Text {
            get {
                return ResourceManager.GetString("SecurityType_Private_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read.
        /// </summary>
        internal static string SecurityType_Read_Text {
            get {
                return ResourceManager.GetString("SecurityType_Read_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified.
        /// </summary>
        internal static string FileExplorer_ColumnModified {
            get {
                return ResourceManager.GetString("FileExplorer_ColumnModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string FileExplorer_ColumnName {
            get {
                return ResourceManager.GetString("FileExplorer_ColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        internal static string FileExplorer_ColumnSize {
            get {
                return ResourceManager.GetString("FileExplorer_ColumnSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP addresses.
        /// </summary>
        internal static string MultipleIpAddress_Title {
            get {
                return ResourceManager.GetString("MultipleIpAddress_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address:.
        /// </summary>
        internal static string MultipleIpAddress_Primary {
            get {
                return ResourceManager.GetString("MultipleIpAddress_Primary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional IP addresses (one per line):.
        /// </summary>
        internal static string MultipleIpAddress_Additional {
            get {
                return ResourceManager.GetString("MultipleIpAddress_Additional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is not a valid IP address..
        /// </summary>
        internal static string MultipleIpAddress_Invalid {
            get {
                return ResourceManager.GetString("MultipleIpAddress_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select security groups.
        /// </summary>
        internal static string SelectSecurityGroup_Title {
            get {
                return ResourceManager.GetString("SelectSecurityGroup_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No licence location is set..
        /// </summary>
        internal static string License_NoLocation {
            get {
                return ResourceManager.GetString("License_NoLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No licence could be obtained from {0}..
        /// </summary>
        internal static string License_Refused {
            get {
                return ResourceManager.GetString("License_Refused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag.
        /// </summary>
        internal static string TagsSettings_Tag {
            get {
                return ResourceManager.GetString("TagsSettings_Tag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        internal static string DomainSettings_Domain {
            get {
                return ResourceManager.GetString("DomainSettings_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string DomainSettings_Username {
            get {
                return ResourceManager.GetString("DomainSettings_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string DomainSettings_Password {
            get {
                return ResourceManager.GetString("DomainSettings_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send log entries to syslog servers.
        /// </summary>
        internal static string SysLogSettings_Activate {
            get {
                return ResourceManager.GetString("SysLogSettings_Activate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format.
        /// </summary>
        internal static string SysLogSettings_Format {
            get {
                return ResourceManager.GetString("SysLogSettings_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syslog server.
        /// </summary>
        internal static string SysLogSettings_FormatSysLogServer {
            get {
                return ResourceManager.GetString("SysLogSettings_FormatSysLogServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header format.
        /// </summary>
        internal static string SysLogSettings_HeaderFormat {
            get {
                return ResourceManager.GetString("SysLogSettings_HeaderFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use spaces.
        /// </summary>
        internal static string SysLogSettings_UseSpaces {
            get {
                return ResourceManager.GetString("SysLogSettings_UseSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delimiter.
        /// </summary>
        internal static string SysLogSettings_Delimiter {
            get {
                return ResourceManager.GetString("SysLogSettings_Delimiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servers.
        /// </summary>
        internal static string SysLogSettings_Servers {
            get {
                return ResourceManager.GetString("SysLogSettings_Servers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        internal static string SysLogSettings_Server {
            get {
                return ResourceManager.GetString("SysLogSettings_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string SysLogSettings_Port {
            get {
                return ResourceManager.GetString("SysLogSettings_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A variable NAME is written as %CUSTOM_NAME%..
        /// </summary>
        internal static string VariablesSettings_Info {
            get {
                return ResourceManager.GetString("VariablesSettings_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string VariablesSettings_Name {
            get {
                return ResourceManager.GetString("VariablesSettings_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string VariablesSettings_Value {
            get {
                return ResourceManager.GetString("VariablesSettings_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show favorites.
        /// </summary>
        internal static string FavoritesSettings_ShowFavorites {
            get {
                return ResourceManager.GetString("FavoritesSettings_ShowFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show "Add to favorites".
        /// </summary>
        internal static string FavoritesSettings_AddFavoritesVisible {
            get {
                return ResourceManager.GetString("FavoritesSettings_AddFavoritesVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand folders when adding favorites.
        /// </summary>
        internal static string FavoritesSettings_ExpandFoldersInAdd {
            get {
                return ResourceManager.GetString("FavoritesSettings_ExpandFoldersInAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show favorites in italics.
        /// </summary>
        internal static string FavoritesSettings_ItalicFont {
            get {
                return ResourceManager.GetString("FavoritesSettings_ItalicFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the icon of the linked folder.
        /// </summary>
        internal static string FavoritesSettings_UseLinkedFolderIcon {
            get {
                return ResourceManager.GetString("FavoritesSettings_UseLinkedFolderIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom color.
        /// </summary>
        internal static string FavoritesSettings_CustomColor {
            get {
                return ResourceManager.GetString("FavoritesSettings_CustomColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wake on LAN.
        /// </summary>
        internal static string NetworkSettings_Wol {
            get {
                return ResourceManager.GetString("NetworkSettings_Wol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string NetworkSettings_WolPort {
            get {
                return ResourceManager.GetString("NetworkSettings_WolPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        internal static string NetworkSettings_WolMethod {
            get {
                return ResourceManager.GetString("NetworkSettings_WolMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broadcast (standard).
        /// </summary>
        internal static string NetworkSettings_WolBroadcast {
            get {
                return ResourceManager.GetString("NetworkSettings_WolBroadcast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to the IP address of the item.
        /// </summary>
        internal static string NetworkSettings_WolUnicast {
            get {
                return ResourceManager.GetString("NetworkSettings_WolUnicast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string IconSettings_Name {
            get {
                return ResourceManager.GetString("IconSettings_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string IconSettings_Text {
            get {
                return ResourceManager.GetString("IconSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A field NAME is written as %CustomField_NAME%..
        /// </summary>
        internal static string AddCustomFieldsSettings_Info {
            get {
                return ResourceManager.GetString("AddCustomFieldsSettings_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string AddCustomFields_Name {
            get {
                return ResourceManager.GetString("AddCustomFields_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default value.
        /// </summary>
        internal static string AddCustomFields_DefaultValue {
            get {
                return ResourceManager.GetString("AddCustomFields_DefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string AddCustomFields_Value {
            get {
                return ResourceManager.GetString("AddCustomFields_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not show the connected icon in the navigation tree.
        /// </summary>
        internal static string ConnectionsSettings_DoNotShowConnectedIcon {
            get {
                return ResourceManager.GetString("ConnectionsSettings_DoNotShowConnectedIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tooltip.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_None {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server name.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_Servername {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_Servername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server name and description.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_ServernameDescription {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_ServernameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server name and protocol.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_ServernameProtocol {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_ServernameProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server name, protocol and description.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_ServernameProtocolDescription {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_ServernameProtocolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_IPAddress {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address and description.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_IPAddressDescription {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_IPAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address, protocol and description.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_IPAddressProtocolDescription {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_IPAddressProtocolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_Protocol {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol and description.
        /// </summary>
        internal static string ConnectionsSettings_Tooltip_ProtocolDescription {
            get {
                return ResourceManager.GetString("ConnectionsSettings_Tooltip_ProtocolDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate permissions.
        /// </summary>
        internal static string PermissionSettings_ActivatePermissions {
            get {
                return ResourceManager.GetString("PermissionSettings_ActivatePermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take the groups from the Windows sign-in.
        /// </summary>
        internal static string PermissionSettings_UseWindowsIdentity {
            get {
                return ResourceManager.GetString("PermissionSettings_UseWindowsIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include nested groups.
        /// </summary>
        internal static string PermissionSettings_NestedGroups {
            get {
                return ResourceManager.GetString("PermissionSettings_NestedGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always ask for the password of credentials.
        /// </summary>
        internal static string PermissionSettings_EnforcePromptForPassword {
            get {
                return ResourceManager.GetString("PermissionSettings_EnforcePromptForPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow passwords of public credentials in variables.
        /// </summary>
        internal static string PermissionSettings_AllowParsingPublicPwd {
            get {
                return ResourceManager.GetString("PermissionSettings_AllowParsingPublicPwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string BaseProperties_Name {
            get {
                return ResourceManager.GetString("BaseProperties_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        internal static string BaseProperties_Image {
            get {
                return ResourceManager.GetString("BaseProperties_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Default).
        /// </summary>
        internal static string BaseProperties_DefaultImage {
            get {
                return ResourceManager.GetString("BaseProperties_DefaultImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string Credentials_Username {
            get {
                return ResourceManager.GetString("Credentials_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        internal static string Credentials_Domain {
            get {
                return ResourceManager.GetString("Credentials_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string Credentials_Password {
            get {
                return ResourceManager.GetString("Credentials_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always ask for the password.
        /// </summary>
        internal static string Credentials_AlwaysPrompt {
            get {
                return ResourceManager.GetString("Credentials_AlwaysPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password changed.
        /// </summary>
        internal static string Credentials_PwLastModified {
            get {
                return ResourceManager.GetString("Credentials_PwLastModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External source.
        /// </summary>
        internal static string Credentials_ResolveCredExternal {
            get {
                return ResourceManager.GetString("Credentials_ResolveCredExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the roles of this folder..
        /// </summary>
        internal static string BaseRoles_Info {
            get {
                return ResourceManager.GetString("BaseRoles_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to not reachable: .
        /// </summary>
        internal static string BrowseAD_ErrorText {
            get {
                return ResourceManager.GetString("BrowseAD_ErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (connecting...).
        /// </summary>
        internal static string BrowseAD_Connecting {
            get {
                return ResourceManager.GetString("BrowseAD_Connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No object matching "{0}" was found..
        /// </summary>
        internal static string BrowseAD_NothingFound {
            get {
                return ResourceManager.GetString("BrowseAD_NothingFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        internal static string RootItem_Connections {
            get {
                return ResourceManager.GetString("RootItem_Connections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials.
        /// </summary>
        internal static string RootItem_Credentials {
            get {
                return ResourceManager.GetString("RootItem_Credentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applications.
        /// </summary>
        internal static string RootItem_Applications {
            get {
                return ResourceManager.GetString("RootItem_Applications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorites.
        /// </summary>
        internal static string RootItem_Favorites {
            get {
                return ResourceManager.GetString("RootItem_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layouts.
        /// </summary>
        internal static string RootItem_Layouts {
            get {
                return ResourceManager.GetString("RootItem_Layouts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Views.
        /// </summary>
        internal static string RootItem_Views {
            get {
                return ResourceManager.GetString("RootItem_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string RootItem_Settings {
            get {
                return ResourceManager.GetString("RootItem_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default connection.
        /// </summary>
        internal static string RootItem_DefaultConnection {
            get {
                return ResourceManager.GetString("RootItem_DefaultConnection", resourceCulture);
            }
        }
}
}
