/*
 * Builds the list of property-page registrations for node roles and returns it to the caller. Each
 * NodeRoleProperties entry links an id from BaseIds to one or more node types. It also carries a
 * role, a usage scope, a control class name given as a string, a caption from the resources, a
 * help topic number and a new data object. The method holds no state, so every call makes a new
 * list and new data objects. Entries come in groups: item pages for connections, folders,
 * credentials, applications, layouts and views, then profile and user settings, then environment
 * settings, and last some settings entries that have no control name or caption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CommonHelper.CommonExtensions;
using CommonUIHelper.Forms;
using CloudAdminAPI.Security;
using CloudAdminCommon.Config;
using CloudAdminCommon.Interfaces;
using CommonUIHelper;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using LayoutSettings = CloudAdminCommon.DataObjects.LayoutSettings;

namespace CloudAdminCommon
{
	public partial class PlugInBase : IPlugIn, IPlugInNodeTypes, IPlugInImages, IPlugInNodeRelations, IPlugInNodeRoleProperties, IPlugInNodeRoles, IPlugInNodeRoleGroups, IPlugInSecurityTypes, IPlugInExtensionMenus, IPlugInNodeDoubleClick, IPlugInCheckReferenceIds, IPlugInConnectionControl, IPlugInConnectionPort, IPlugInProtocols, IPlugInLoadAllComplete, IPlugInEnvironmentLoadCompleted
	{
		/// <summary>
		/// Entries are returned in the order they are added below. Nothing here sorts or filters
		/// the list or checks it for duplicate ids, so any order or uniqueness a caller depends on
		/// must be handled outside this method. A new page takes one more initializer and Add pair;
		/// if the Add call is left out, the entry is dropped without any error.
		/// </summary>
		public List<INodeRoleProperties> GetPlugInNodeRoleProperties()
		{
			// The list is local to this call, so separate calls never share entries or data
			// objects, and a caller that changes what it receives does not affect later calls.
			var rp = new List<INodeRoleProperties>();


			// Base item page. NodeTypeId is Guid.Empty here instead of a concrete node type.
			// PropertyControlFullname is a plain string literal, so if the control class is
			// renamed or moved, the compiler does not flag this link; that is true of every entry
			// in the method.
			var x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.BaseProperties,
				NodeTypeId = Guid.Empty,
				PropertyControlFullname = "CloudAdminCommon.Roles.BaseProperties",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_BaseItem_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new BaseItem(),
				ShowAlways = true,
				HelpTopicId = 3005
			};
			// x is reused for every entry. Add stores the current object, and the next assignment
			// creates a new one, so entries already in rp are not overwritten.
			rp.Add(x);


			// Connection properties are bound to the single Connection node type through
			// NodeTypeId, in the General scope under the General role.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.ConnectionProperties,
				NodeTypeId = BaseIds.NodeTypeIds.Connection,
				PropertyControlFullname = "CloudAdminCommon.Roles.BaseConnection",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_BaseConnection_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new CloudAdminCommon.DataObjects.ConnectionProperties(),
				ShowAlways = true,
				HelpTopicId = 3001
			};
			rp.Add(x);


			// Folder counterpart of the connection entry: it uses the FolderConnections node type
			// and the Folder scope, and it reuses the connection entry's caption resource, so both
			// pages show the same caption.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.FolderConnections,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.FolderConnection,
				PropertyControlFullname = "CloudAdminCommon.Roles.FolderConnection",
				AllowedUsageType = PropertiesAllowedUsageTypes.Folder,
				Text = Properties.Resources.NodeRoleProperties_BaseConnection_Text,
				PropertyDataObject = new FolderConnectionProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				ShowAlways = true,
				HelpTopicId = 8941
			};
			rp.Add(x);
			


			// From here on, several entries use NodeTypeIdList instead of NodeTypeId. One
			// registration names both FolderConnections and Connection and uses the
			// FolderAndGeneral scope, rather than needing a separate entry per node type.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.BaseDisplay,
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection },
				PropertyControlFullname = "CloudAdminCommon.Roles.BaseDisplay",
				AllowedUsageType = PropertiesAllowedUsageTypes.FolderAndGeneral,
				Text = Properties.Resources.NodeRoleProperties_BaseDisplay_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new DisplayProperties(),
				ShowAlways = true,
				HelpTopicId = 3003
			};
			rp.Add(x);


			// Pre- and post-action page, with the same node type list, scope and role as the
			// display entry.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.ConnectionPrePostApp,
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection },
				PropertyControlFullname = "CloudAdminCommon.Roles.PrePostActionsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.FolderAndGeneral,
				Text = Properties.Resources.NodeRoleProperties_ConnectionPrePostActions_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new DataObjects.ConnectionPrePostAppProperties(),
				ShowAlways = true,
				HelpTopicId = 3006
			};
			rp.Add(x);


			// Custom fields page for items. Its data object type, AddCustomFieldProperties, is
			// also used by the environment custom fields entry further down; each entry gets its
			// own new instance.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.ItemAddCustomFields,
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection },
				PropertyControlFullname = "CloudAdminCommon.Roles.ItemCustomFieldsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.FolderAndGeneral,
				Text = Properties.Resources.NodeRoleProperties_ItemAddCustomFields_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new CloudAdminCommon.DataObjects.AddCustomFieldProperties(),
				ShowAlways = true,
				HelpTopicId = 3007
			};
			rp.Add(x);


			// Credential page: the single Credential node type combined with the UserSettings
			// scope, while the role stays General.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Credential,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.CredentialProperties,
				PropertyControlFullname = "CloudAdminCommon.Roles.CredentialsPropertiesControls",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRole_CredentialOptions_Text,
				PropertyDataObject = new CloudAdminCommon.DataObjects.CredentialsProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				ShowAlways = true,
				HelpTopicId = 8901
			};
			rp.Add(x);

		

			// Base roles page. It adds FolderCredentials to the FolderConnections and Connection
			// pair. Its data object is an empty List<Guid> rather than a properties class.
			// OnlyUseForAll is set here and on the base security entry, and on no other entry.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.BaseRoles,
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection, BaseIds.NodeTypeIds.FolderCredentials},
				PropertyControlFullname = "CloudAdminCommon.Roles.BaseRoles",
				AllowedUsageType = PropertiesAllowedUsageTypes.Folder,
				Text = Properties.Resources.NodeRoleProperties_BaseRoles_Text,
				NodeRoleId = BaseIds.NodeRoleIds.General,
				PropertyDataObject = new List<Guid>(),
				ShowAlways = true,
				HelpTopicId = 3002,
				OnlyUseForAll = true
			};
			// After this Add, the item pages for folder and connection node types are complete;
			// the application, credential assignment, layout and view entries follow.
			rp.Add(x);

			// Application page, the first entry that does not set ShowAlways. The credential
			// assignment, layout and view entries, and every entry with an empty control name,
			// also leave it unset.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Application,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.ExtAppProperties,
				PropertyControlFullname = "CloudAdminCommon.Roles.ExtAppGeneral",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRole_ExtAppOptions_Text,
				PropertyDataObject = new ExtAppProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				HelpTopicId = 8912
			};
			rp.Add(x);


			// Credential assignment is the only entry under the Credentials role. All other
			// entries use the General, ProfileSettings, UserSettings or EnvironmentSettings role.
			// As a worked case, a Connection node appears in the connection entry's NodeTypeId and
			// in the lists of the display, pre/post action, custom fields, base roles and
			// credential assignment entries.
			x = new NodeRoleProperties()
			{
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection },
				RolePropertiesId = BaseIds.NodeRolePropertyIds.CredAssignment,
				PropertyControlFullname = "CloudAdminCommon.Roles.BaseAssignCredentials",
				AllowedUsageType = PropertiesAllowedUsageTypes.FolderAndGeneral,
				Text = Properties.Resources.NodeRole_General_Text,
				PropertyDataObject = new CloudAdminCommon.DataObjects.AssignedCredentialsProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.Credentials,
				HelpTopicId = 2651
			};
			rp.Add(x);
			
			
			// The layout entry and the view entry below each pass a NodeTypeIdList with a single
			// element instead of setting NodeTypeId.
			x = new NodeRoleProperties()
			{
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.Layout },
				RolePropertiesId = BaseIds.NodeRolePropertyIds.Layout_General,
				PropertyControlFullname = "CloudAdminCommon.Roles.LayoutControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRole_Layout_Text,
				PropertyDataObject = new CloudAdminCommon.DataObjects.LayoutProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				HelpTopicId = 7501
			};
			rp.Add(x);
			
			
			// View page, built the same way as the layout entry: General scope, General role, no
			// ShowAlways.
			x = new NodeRoleProperties()
			{
				NodeTypeIdList = new List<Guid> { BaseIds.NodeTypeIds.View},
				RolePropertiesId = BaseIds.NodeRolePropertyIds.View_General,
				PropertyControlFullname = "CloudAdminCommon.Roles.ViewControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRole_View_Text,
				PropertyDataObject = new CloudAdminCommon.DataObjects.ViewProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				HelpTopicId = 7601
			};
			rp.Add(x);

			// Base security page. Its node type is Guid.Empty, like the base item entry, and its
			// data object is an empty List<SecurityGroupAssignments>. AllowedEnvironmentTypes is
			// set to 2 here and on the permission settings entry, and on no other.
			x = new NodeRoleProperties()
			{
				RolePropertiesId = BaseIds.NodeRolePropertyIds.BaseSecurity,
				NodeTypeId = Guid.Empty,
				PropertyControlFullname = "CloudAdminCommon.Security.ItemSecurity",
				AllowedUsageType = PropertiesAllowedUsageTypes.Folder,
				Text = Properties.Resources.NodeRoleProperties_BaseSecurity_Text,
				PropertyDataObject = new List<SecurityGroupAssignments>(),
				NodeRoleId = BaseIds.NodeRoleIds.General,
				ShowAlways = true,
				HelpTopicId = 3004,
				AllowedEnvironmentTypes = 2,
				OnlyUseForAll = true
			};
			// From here to the end, every entry targets the Settings node type, and only the role,
			// scope, page and data object change.
			rp.Add(x);


			//setting properties

			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.ProfileSettings_Common,
				PropertyControlFullname = "CloudAdminCommon.Settings.ProfileSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = Properties.Resources.NodeRoleProperties_ProfileSettings_Text,
				PropertyDataObject = new ProfileData(),
				NodeRoleId = BaseIds.NodeRoleIds.ProfileSettings,
				ShowAlways = true,
				HelpTopicId = 8801
			};
			// Profile settings is the only entry under the ProfileSettings role. It uses the
			// Settings scope, while the user settings pages that follow use the UserSettings
			// scope.
			rp.Add(x);



			// User settings pages: the Settings node type, the UserSettings role and the
			// UserSettings scope. They differ only in id, control name, caption, data object and
			// help topic number.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Application,
				PropertyControlFullname = "CloudAdminCommon.Settings.ApplicationSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_ApplicationSettings_Text,
				PropertyDataObject = new ApplicationSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8951
			};
			rp.Add(x);



			// Startup cache page; its data object is a new StartupCacheSettings, in the same
			// pattern as the application settings entry above.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_StartupCache,
				PropertyControlFullname = "CloudAdminCommon.Settings.StartupCacheSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_StartupCacheSettings_Text,
				PropertyDataObject = new StartupCacheSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8971
			};
			rp.Add(x);


			// Connection settings page. Its ConnectionSettings data object is a separate type from
			// the ConnectionProperties used by the connection item entry.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Connections,
				PropertyControlFullname = "CloudAdminCommon.Settings.ConnectionsSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_ConnectionSettings_Text,
				PropertyDataObject = new ConnectionSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8953
			};
			rp.Add(x);


			// Context menu settings page, following the same user settings pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_ContextMenu,
				PropertyControlFullname = "CloudAdminCommon.Settings.ContextMenuSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_ContextMenuSettings_Text,
				PropertyDataObject = new ContextMenuSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8964
			};
			rp.Add(x);


			// LayoutSettings here resolves through the using alias to the
			// CloudAdminCommon.DataObjects type. Without the alias, the name would also match
			// System.Windows.Forms.LayoutSettings from the Windows Forms import, and the reference
			// would be ambiguous.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Layout,
				PropertyControlFullname = "CloudAdminCommon.Settings.LayoutSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_LayoutSettings_Text,
				PropertyDataObject = new LayoutSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8952
			};
			rp.Add(x);

			// HelpTopicId here comes from the constant Helper.HelpTopicIds.FAVORITES_OPTIONS
			// instead of a literal number, so its value is set where that constant is defined.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Favorites,
				PropertyControlFullname = "CloudAdminCommon.Settings.FavoritesSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_FavoritesSettings_Text,
				PropertyDataObject = new FavoritesSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = Helper.HelpTopicIds.FAVORITES_OPTIONS
			};
			rp.Add(x);


			// Media settings page, in the same user settings pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Media,
				PropertyControlFullname = "CloudAdminCommon.Settings.MediaSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_MediaSettings_Text,
				PropertyDataObject = new MediaSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8955
			};
			rp.Add(x);

			// Variables page. Note that its data type is named VariableSettings, singular, while
			// the id and control names use Variables.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Variables,
				PropertyControlFullname = "CloudAdminCommon.Settings.VariablesSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_VariablesSettings_Text,
				PropertyDataObject = new VariableSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8959
			};
			rp.Add(x);

			
			// Filter page. Its id is UserSettings_FilterFind, and its control and data type are
			// FilterSettingsControl and FilterSettings.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_FilterFind,
				PropertyControlFullname = "CloudAdminCommon.Settings.FilterSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_FilterSettings_Text,
				PropertyDataObject = new FilterSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8969
			};
			rp.Add(x);
			
			// The quick search settings, with their page (QuickSearchSettingsControl) and caption,
			// under the user settings role.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_QuickSearch,
				PropertyControlFullname = "CloudAdminCommon.Settings.QuickSearchSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.QuickSearchSettings_CaptionSettings,
				PropertyDataObject = new QuickSearchSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8957
			};
			rp.Add(x);

			// Quick connect page, the last user settings entry that has a control and caption; the
			// user settings entries added later carry only data.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_QuickConnect,
				PropertyControlFullname = "CloudAdminCommon.Settings.QuickConnectSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.UserSettings,
				Text = Properties.Resources.NodeRoleProperties_QuickConnectSettings_Text,
				PropertyDataObject = new QuickConnectSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings,
				ShowAlways = true,
				HelpTopicId = 8948
			};
			rp.Add(x);

			// Environment settings pages: the Settings node type under the EnvironmentSettings
			// role, but with the General scope rather than a settings-specific one. This holds for
			// every entry from here through the extensions page.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Common,
				PropertyControlFullname = "CloudAdminCommon.Settings.CommonEnvSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_CommonEnvSettings_Text,
				PropertyDataObject = new CommonEnvSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8970
			};
			rp.Add(x);
			
			
			// Permission settings page. It is the only environment page that sets
			// AllowedEnvironmentTypes, using the same value as the base security entry.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Permissions,
				PropertyControlFullname = "CloudAdminCommon.Settings.PermissionSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_PermissionSettings_Text,
				PropertyDataObject = new PermissionsSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				AllowedEnvironmentTypes = 2,
				HelpTopicId = 8961
			};
			rp.Add(x);


			// Lock status page, in the same environment settings pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_LockStatus,
				PropertyControlFullname = "CloudAdminCommon.Settings.LockStatusSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_LockStatusSettings_Text,
				PropertyDataObject = new LockStatusSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8982
			};
			rp.Add(x);


			// Login message page, in the same environment settings pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_LoginMessage,
				PropertyControlFullname = "CloudAdminCommon.Settings.LoginMessageSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_LoginMessageSettings_Text,
				PropertyDataObject = new LoginMessageSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8983
			};
			rp.Add(x);

			// The two-factor, Entra ID and Okta pages follow one after another, each with its own
			// settings type and help topic number.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tfa,
				PropertyControlFullname = "CloudAdminCommon.Settings.TfaSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_TfaSettings_Text,
				PropertyDataObject = new TfaSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8967
			};
			rp.Add(x);

			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_EntraId,
				PropertyControlFullname = "CloudAdminCommon.Settings.EntraIdSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_EntraIdSettings_Text,
				PropertyDataObject = new EntraIdSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8976
			};
			rp.Add(x);

			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Okta,
				PropertyControlFullname = "CloudAdminCommon.Settings.OktaSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_OktaSettings_Text,
				PropertyDataObject = new OktaSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8978
			};
			rp.Add(x);

			// Tags page, in the same environment settings pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tags,
				PropertyControlFullname = "CloudAdminCommon.Settings.TagsSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_TagsSettings_Text,
				PropertyDataObject = new TagSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8977
			};
			rp.Add(x);


			// Domain page, and the network page after it, in the same environment settings
			// pattern.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Domain,
				PropertyControlFullname = "CloudAdminCommon.Settings.DomainSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_DomainSettings_Text,
				PropertyDataObject = new DomainSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8963
			};
			rp.Add(x);

			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Network,
				PropertyControlFullname = "CloudAdminCommon.Settings.NetworkSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_NetworkSettings_Text,
				PropertyDataObject = new NetworkSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8954
			};
			rp.Add(x);

			
			
			// Log settings page; the syslog server page that follows is a separate entry with its
			// own SysLogSettings data object.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs,
				PropertyControlFullname = "CloudAdminCommon.Settings.LogSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_LogSettings_Text,
				PropertyDataObject = new LogSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8960
			};
			rp.Add(x);
			
			
	
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_SysLogServers,
				PropertyControlFullname = "CloudAdminCommon.Settings.SysLogSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_SysLogSettings_Text,
				PropertyDataObject = new SysLogSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8981
			};
			rp.Add(x);


			// The SVG images entry points to IconSettingsControl but holds SvgImageSettings as its
			// data. The next entry holds IconSettings as its data but has no control.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_SvgImages,
				PropertyControlFullname = "CloudAdminCommon.Settings.IconSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_IconSettings_Text,
				PropertyDataObject = new SvgImageSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8962
			};
			rp.Add(x);


			// Icons entry: empty control name and caption, and no ShowAlways or help topic. It
			// registers only a new IconSettings data object under the environment role.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Icons,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = string.Empty,
				PropertyDataObject = new IconSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings
			};
			rp.Add(x);


			// Custom fields settings for the environment use ConnectionCustomFieldsSettings. The
			// next entry reuses the item-level AddCustomFieldProperties type.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_CustomFields,
				PropertyControlFullname = "CloudAdminCommon.Settings.CustomFieldsSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_CustomFieldsSettings_Text,
				PropertyDataObject = new ConnectionCustomFieldsSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8966
			};
			rp.Add(x);

			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_AddCustomFields,
				PropertyControlFullname = "CloudAdminCommon.Settings.AddCustomFieldsSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_AddCustomFieldsSettings_Text,
				PropertyDataObject = new DataObjects.AddCustomFieldProperties(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8973
			};
			rp.Add(x);

			// Extensions page, the last environment entry that has a control and caption.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Extensions,
				PropertyControlFullname = "CloudAdminCommon.Settings.ExtensionsSettingsControl",
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = Properties.Resources.NodeRoleProperties_ExtensionsSettings_Text,
				PropertyDataObject = new ExtensionPlugInsSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings,
				ShowAlways = true,
				HelpTopicId = 8965
			};
			rp.Add(x);

			// The remaining user settings entries carry only a data object: an empty control name
			// and caption, the Settings scope rather than UserSettings, and no ShowAlways or help
			// topic.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Internal,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = string.Empty,
				PropertyDataObject = new InternalSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings
			};
			rp.Add(x);
			
			// The messages entry holds a new UserMessagesData, following the same data-only
			// pattern as the internal settings entry.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_Messages,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = string.Empty,
				PropertyDataObject = new UserMessagesData(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings
			};
			rp.Add(x);
			
			// LayoutScheme, LayoutControls and WorkingProfiles each hold an empty list of their
			// element type rather than a settings object, so each one starts with zero items.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_LayoutScheme,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = string.Empty,
				PropertyDataObject = new List<LayoutData>(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings
			};
			rp.Add(x);
			
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_LayoutControls,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = string.Empty,
				PropertyDataObject = new List<LayoutControlData>(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings
			};
			rp.Add(x);

			// Working profiles is the last user settings entry; the final entry after it returns
			// to the EnvironmentSettings role.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.UserSettings_WorkingProfiles,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.Settings,
				Text = string.Empty,
				PropertyDataObject = new List<WorkingProfileSettings>(),
				NodeRoleId = BaseIds.NodeRoleIds.UserSettings
			};
			rp.Add(x);

			// This entry uses InternalSettings as its data type, the same type as the internal
			// user settings entry above. It sits under the EnvironmentSettings role with the General
			// scope, and each entry holds a separate instance.
			x = new NodeRoleProperties()
			{
				NodeTypeId = BaseIds.NodeTypeIds.Settings,
				RolePropertiesId = BaseIds.NodeRolePropertyIds.EnvironmentSettings_Environment,
				PropertyControlFullname = string.Empty,
				AllowedUsageType = PropertiesAllowedUsageTypes.General,
				Text = string.Empty,
				PropertyDataObject = new InternalSettings(),
				NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings
			};
			rp.Add(x);



            // The list goes back to the caller as built, as a concrete List, so the caller can add
            // or remove entries without affecting any other call.
            return rp;
		}
	}
}
