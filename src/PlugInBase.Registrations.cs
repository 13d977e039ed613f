/*
 * Supplies the host with this program's fixed registrations: the image catalogue, node roles and
 * their groups, node types, per-type permissions, connection protocols, and the control that opens
 * a local directory. Every Get method builds a new list on each call and returns it, so a caller
 * can change what it gets without affecting later results. The lists refer to one another by id,
 * not by object. Every image id named by the node roles and node types here is one that
 * GetPlugInImages registers, and node roles name their groups by id. GetPlugInSecurityTypes calls
 * GetPlugInNodeTypes and builds its entries from that list, so a new node type gets permissions
 * only once it is also added to the secured map there.
 */
using CloudAdminCommon.Interfaces;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminCommon.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;

namespace CloudAdminCommon
{
    public partial class PlugInBase : CloudAdminAPI.Interfaces.IPlugIn, CloudAdminAPI.Interfaces.IPlugInNodeTypes,
                                CloudAdminAPI.Interfaces.IPlugInImages, CloudAdminAPI.Interfaces.IPlugInNodeRelations,
                                CloudAdminAPI.Interfaces.IPlugInNodeRoleProperties, CloudAdminAPI.Interfaces.IPlugInNodeRoles,
                                CloudAdminAPI.Interfaces.IPlugInNodeRoleGroups, CloudAdminAPI.Interfaces.IPlugInSecurityTypes,
                                CloudAdminAPI.Interfaces.IPlugInExtensionMenus, CloudAdminAPI.Interfaces.IPlugInNodeDoubleClick,
                                CloudAdminAPI.Interfaces.IPlugInCheckReferenceIds, CloudAdminAPI.Interfaces.IPlugInConnectionPort,
                                CloudAdminAPI.Interfaces.IPlugInProtocols, CloudAdminAPI.Interfaces.IPlugInLoadAllComplete,
                                CloudAdminAPI.Interfaces.IPlugInEnvironmentLoadCompleted, IPlugInConnectionControl
    {
        #region IPlugInImages Members

        /// <summary>
        /// Builds the image catalogue as one BaseImage per ImageIds entry, pairing each id with an
        /// SVG from CloudAdminResources and a localized display name from Properties.Resources.
        /// There are 55 entries. Removing one would leave any node role or node type that names
        /// that id pointing at an id this list no longer supplies.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Interfaces.IBaseImage> GetPlugInImages()
        {
            // The list is created anew on each call and holds only the entries added below, in the
            // order they appear.
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Interfaces.IBaseImage>();

            // Each entry is a new BaseImage, and the baseImage variable is reassigned only after
            // Add. The instance already in the list therefore keeps its values, so reusing the
            // variable is harmless. To add an image, follow the same create-then-Add pair of
            // lines.
            var baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootCredentials, SvgImage = CloudAdminResources.SvgImages.Creds_Root, Name = Properties.Resources.ImageName_CredRoot };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootFavorites, SvgImage = CloudAdminResources.SvgImages.Favorites_Root, Name = Properties.Resources.ImageName_FavoritesRoot };
            ret.Add(baseImage);
            // RootLinkedItems shows the blue star, and GetPlugInNodeTypes gives this image to both
            // FavoritesLink and FolderLink.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootLinkedItems, SvgImage = CloudAdminResources.SvgImages.StarBlue, Name = Properties.Resources.ImageName_StarBlue };
            ret.Add(baseImage);
            // Folder is the plain yellow folder shared by the FolderConnections, FolderCredentials
            // and FolderApplications node types. The coloured and marked folder variants that
            // follow are registered, but no node type in this file names them.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Folder, SvgImage = CloudAdminResources.SvgImages.Folder_Yellow, Name = Properties.Resources.ImageName_FolderYellow };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderGreen, SvgImage = CloudAdminResources.SvgImages.Folder_Green, Name = Properties.Resources.ImageName_FolderGreen };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderRed, SvgImage = CloudAdminResources.SvgImages.Folder_Red, Name = Properties.Resources.ImageName_FolderRed };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderBlue, SvgImage = CloudAdminResources.SvgImages.Folder_Blue, Name = Properties.Resources.ImageName_FolderBlue };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.DeletedFolder, SvgImage = CloudAdminResources.SvgImages.FolderDelete, Name = Properties.Resources.ImageName_FolderDeleted };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderForbidden, SvgImage = CloudAdminResources.SvgImages.FolderForbidden, Name = Properties.Resources.ImageName_FolderForbidden };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderGear, SvgImage = CloudAdminResources.SvgImages.FolderGear, Name = Properties.Resources.ImageName_FolderGear };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderLock, SvgImage = CloudAdminResources.SvgImages.FolderLock, Name = Properties.Resources.ImageName_FolderLock };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderRefresh, SvgImage = CloudAdminResources.SvgImages.FolderRefresh, Name = Properties.Resources.ImageName_FolderRefresh };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.FolderTime, SvgImage = CloudAdminResources.SvgImages.FolderTime, Name = Properties.Resources.ImageName_FolderTime };
            ret.Add(baseImage);
            // The Application id registered just below is the image of the Application node type,
            // while RootApplications stands apart from the node type list.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootApplications, SvgImage = CloudAdminResources.SvgImages.Applications_Root, Name = Properties.Resources.ImageName_ApplicationsRoot };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Application, SvgImage = CloudAdminResources.SvgImages.Application, Name = Properties.Resources.ImageName_FolderApplication };
            ret.Add(baseImage);
            // RootConnections through Connection_Reserved give one image per connection state, and
            // Connection itself is the image of the Connection node type.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootConnections, SvgImage = CloudAdminResources.SvgImages.Connections_Root, Name = Properties.Resources.ImageName_ConnectionsRoot };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection, SvgImage = CloudAdminResources.SvgImages.Connection, Name = Properties.Resources.ImageName_Connection };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection_Connected, SvgImage = CloudAdminResources.SvgImages.Connected, Name = Properties.Resources.ImageName_Connected };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.DeletedServer, SvgImage = CloudAdminResources.SvgImages.ConnectionDeleted, Name = Properties.Resources.ImageName_ConnectionDeleted };
            ret.Add(baseImage);
            // This entry and the three after it take their display names from Connection_ resource
            // keys rather than ImageName_ keys, so renaming them means editing a different group
            // of resources.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection_CheckedOut, SvgImage = CloudAdminResources.SvgImages.ConnectionCheckedOut, Name = Properties.Resources.Connection_CheckedOut };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection_OtherUser, SvgImage = CloudAdminResources.SvgImages.ConnectionOtherUser, Name = Properties.Resources.Connection_OtherUser };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection_Forbidden, SvgImage = CloudAdminResources.SvgImages.ConnectionForbidden, Name = Properties.Resources.Connection_Forbidden };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Connection_Reserved, SvgImage = CloudAdminResources.SvgImages.ConnectionReserved, Name = Properties.Resources.Connection_Reserved };
            ret.Add(baseImage);
            // Credential is the image of both the Credential node type and the Credentials node
            // role. The Private, Restricted and Invalid variants after it are separate ids with
            // their own SVGs.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential, SvgImage = CloudAdminResources.SvgImages.CredPub, Name = Properties.Resources.ImageName_CredPub };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Private, SvgImage = CloudAdminResources.SvgImages.CredPriv, Name = Properties.Resources.ImageName_CredPriv };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Restricted, SvgImage = CloudAdminResources.SvgImages.CredRed, Name = Properties.Resources.ImageName_CredRed };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Restricted_Ok, SvgImage = CloudAdminResources.SvgImages.CredRedOk, Name = Properties.Resources.ImageName_CredRedOk };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Restricted_Other, SvgImage = CloudAdminResources.SvgImages.CredRedOther, Name = Properties.Resources.ImageName_CredRedOther };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Invalid, SvgImage = CloudAdminResources.SvgImages.CredInvalid, Name = Properties.Resources.ImageName_CredInvalid };
            ret.Add(baseImage);
            // KeyFile uses the KeySafe SVG, the same picture that NodeRole_Keys registers further
            // down under a different id and name. The KeyFiles node role refers to KeyFile, not to
            // NodeRole_Keys.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.KeyFile, SvgImage = CloudAdminResources.SvgImages.KeySafe, Name = Properties.Resources.ImageName_KeyFile };
            ret.Add(baseImage);
            // The Category_ images are the ones the settings node roles point at: ProfileSettings,
            // UserSettings and EnvironmentSettings each name their Category_ id.
            // Category_RemoteAccess has no node role in this file.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Category_RemoteAccess, SvgImage = CloudAdminResources.SvgImages.ConnectionHome, Name = Properties.Resources.ImageName_ConnectionHome };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Category_EnvironmentSettings, SvgImage = CloudAdminResources.SvgImages.Persons, Name = Properties.Resources.ImageName_Persons };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Category_UserSettings, SvgImage = CloudAdminResources.SvgImages.PersonBlue, Name = Properties.Resources.ImageName_PersonBlue };
            ret.Add(baseImage);
            // Session reuses a person SVG and is the image of the Session node type.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Session, SvgImage = CloudAdminResources.SvgImages.PersonGreen, Name = Properties.Resources.ImageName_PersonGreen };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Category_ProfileSettings, SvgImage = CloudAdminResources.SvgImages.User_Profile, Name = Properties.Resources.ImageName_UserProfile };
            ret.Add(baseImage);
            // Deleted, SelectNone and Refresh are general images. View and Layout, which follow,
            // are also the images of the View and Layout node types.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Deleted, SvgImage = CloudAdminResources.SvgImages.Delete, Name = Properties.Resources.ImageName_Delete };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.SelectNone, SvgImage = CloudAdminResources.SvgImages.SelectNone, Name = Properties.Resources.ImageName_SelectNone };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Refresh, SvgImage = CloudAdminResources.SvgImages.Refresh, Name = Properties.Resources.ImageName_Refresh };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.View, SvgImage = CloudAdminResources.SvgImages.View, Name = Properties.Resources.ImageName_View };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Layout, SvgImage = CloudAdminResources.SvgImages.Layout, Name = Properties.Resources.ImageName_Layout };
            ret.Add(baseImage);
            // RootViews and RootLayouts are root images that no node type in this file names,
            // unlike View and Layout above.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootViews, SvgImage = CloudAdminResources.SvgImages.ViewsRoot, Name = Properties.Resources.ImageName_ViewsRoot };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.RootLayouts, SvgImage = CloudAdminResources.SvgImages.LayoutsRoot, Name = Properties.Resources.ImageName_LayoutsRoot };
            ret.Add(baseImage);
            // Settings is the image of the Settings node type.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Settings, SvgImage = CloudAdminResources.SvgImages.Settings, Name = Properties.Resources.ImageName_Settings };
            ret.Add(baseImage);
            // Logs and the Log entries after it register one image per log kind. No node type or
            // role in this file names them.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Logs, SvgImage = CloudAdminResources.SvgImages.Logs, Name = Properties.Resources.ImageName_Logs };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogBook, SvgImage = CloudAdminResources.SvgImages.LogBook, Name = Properties.Resources.ImageName_LogBook };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogChange, SvgImage = CloudAdminResources.SvgImages.LogChange, Name = Properties.Resources.ImageName_LogChange };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogError, SvgImage = CloudAdminResources.SvgImages.LogError, Name = Properties.Resources.ImageName_LogError };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogHistory, SvgImage = CloudAdminResources.SvgImages.LogHistory, Name = Properties.Resources.ImageName_LogHistory };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogMessages, SvgImage = CloudAdminResources.SvgImages.LogMessages, Name = Properties.Resources.ImageName_LogMessages };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.LogSecurity, SvgImage = CloudAdminResources.SvgImages.LogSecuity, Name = Properties.Resources.ImageName_LogSecuity };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.NodeRole_Keys, SvgImage = CloudAdminResources.SvgImages.KeySafe, Name = Properties.Resources.ImageName_KeySafe };
            ret.Add(baseImage);
            // The four bullet images close the list. They carry colour only, and no node type or
            // role in this file names them.
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Bullet_Green, SvgImage = CloudAdminResources.SvgImages.Bullet_Green, Name = Properties.Resources.ImageName_BulletGreen };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Bullet_Red, SvgImage = CloudAdminResources.SvgImages.Bullet_Red, Name = Properties.Resources.ImageName_BulletRed };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Bullet_Yellow, SvgImage = CloudAdminResources.SvgImages.Bullet_Yellow, Name = Properties.Resources.ImageName_BulletYellow };
            ret.Add(baseImage);
            baseImage = new CloudAdminAPI.DataObjects.BaseImage { ImageId = CloudAdminAPI.BaseIds.ImageIds.Bullet_Grey, SvgImage = CloudAdminResources.SvgImages.Bullet_Grey, Name = Properties.Resources.ImageName_BulletGrey };
            ret.Add(baseImage);

            // Nothing is cached: each call repeats all 55 object creations and resource lookups.
            return ret;
        }
        #endregion

        #region IPlugInNodeRoles Members

        /// <summary>
        /// Registers the node roles: one General role plus five named roles, each tied to a role
        /// group id and an image id. A role's picture is whatever GetPlugInImages registers under
        /// that image id.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeRole> GetPlugInNodeRoles()
        {
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeRole>();

            // The General role is the only one with ShowAlways set, and the only one with empty
            // Text and an empty ImageId. The other roles leave ShowAlways at its default.
            var nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.General, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.General, Text = string.Empty, ImageId = Guid.Empty, ShowAlways = true };
            ret.Add(nodeRole);

            // KeyFiles and Credentials share the General group with the role above, and use the
            // KeyFile and Credential images.
            nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.KeyFiles, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.General, Text = Properties.Resources.NodeRole_KeyFiles_Text, ImageId = BaseIds.ImageIds.KeyFile };
            ret.Add(nodeRole);
            nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.Credentials, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.General, Text = Properties.Resources.NodeRole_Credentials_Text, ImageId = BaseIds.ImageIds.Credential };
            ret.Add(nodeRole);
            // The three settings roles each sit in a group of their own, whose group id is named
            // after the role.
            nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.ProfileSettings, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.ProfileSettings, Text = Properties.Resources.NodeRole_ProfileSettings_Text, ImageId = BaseIds.ImageIds.Category_ProfileSettings };
            ret.Add(nodeRole);
            nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.UserSettings, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.UserSettings, Text = Properties.Resources.NodeRole_UserSettings_Text, ImageId = BaseIds.ImageIds.Category_UserSettings };
            ret.Add(nodeRole);
            nodeRole = new CloudAdminAPI.DataObjects.NodeRole { NodeRoleId = BaseIds.NodeRoleIds.EnvironmentSettings, NodeRoleGroupId = BaseIds.NodeRoleGroupIds.EnvironmentSettings, Text = Properties.Resources.NodeRole_EnvironmentSettings_Text, ImageId = BaseIds.ImageIds.Category_EnvironmentSettings };
            ret.Add(nodeRole);

            // Returns six roles in the order added.
            return ret;
        }

        #endregion

        #region IPlugInConnectionControl

        /// <summary>
        /// Chooses the client control for a connection protocol. Only ConnectionProtocols.localDir
        /// has one here, the FileExplorerControl. For any other value, including the Rdp, Ica, Vnc,
        /// Ssh, Telnet and Web protocols that GetPlugInProtocols lists, the method returns null, so
        /// callers must check for null before using the result.
        /// </summary>
        public Interfaces.IClientControl GetClientControl(CloudAdminAPI.DataObjects.ConnectionProtocols protocol)
        {
            if (protocol == CloudAdminAPI.DataObjects.ConnectionProtocols.localDir)
            {
                // A new control is created on every call and is not kept by this class, so the
                // caller owns the instance it receives.
                return new FileExplorerControl();
            }

            // Null means this class offers no control for the protocol.
            return null;
        }

        #endregion

        #region IPlugInNodeRoleGroups Members

        /// <summary>
        /// Registers the four node role groups, each with its localized text. General is the group
        /// that the General, KeyFiles and Credentials roles point at.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeRoleGroup> GetPlugInNodeRoleGroups()
        {
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeRoleGroup>();

            var nodeRoleGroup = new CloudAdminAPI.DataObjects.NodeRoleGroup { NodeRoleGroupId = BaseIds.NodeRoleGroupIds.General, Text = Properties.Resources.NodeRoleGroup_General_Text };
            ret.Add(nodeRoleGroup);
            // RemoteAccess, Virtualization and the password-source group below are registered with
            // text only, and GetPlugInNodeRoles places no role in them.
            nodeRoleGroup = new CloudAdminAPI.DataObjects.NodeRoleGroup { NodeRoleGroupId = BaseIds.NodeRoleGroupIds.RemoteAccess, Text = Properties.Resources.NodeRoleGroup_RemoteAccess_Text };
            ret.Add(nodeRoleGroup);
            nodeRoleGroup = new CloudAdminAPI.DataObjects.NodeRoleGroup { NodeRoleGroupId = BaseIds.NodeRoleGroupIds.Virtualization, Text = Properties.Resources.NodeRoleGroup_Virtualization_Text };
            ret.Add(nodeRoleGroup);
            nodeRoleGroup = new CloudAdminAPI.DataObjects.NodeRoleGroup { NodeRoleGroupId = BaseIds.NodeRoleGroupIds.CredFolder_PasswordSource, Text = Properties.Resources.NodeRoleGroup_PasswordSource_Text };
            ret.Add(nodeRoleGroup);

            // Returns the four groups in the order added.
            return ret;
        }
        #endregion

        #region IPlugInNodeTypes, IPlugInSecurityTypes, IPlugInProtocols Members

        /// <summary>
        /// Ids of the items whose status image can change without a change of their text, so the
        /// tree builders rebuild their level on every refresh.
        /// </summary>
        public static System.Collections.Generic.List<Guid> ShowStatusImageIds = new System.Collections.Generic.List<Guid>();

        /// <summary>
        /// The node types of the navigation tree, each with its text and image.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeType> GetPlugInNodeTypes()
        {
            // Thirteen node types are added in a fixed order. GetPlugInSecurityTypes walks this
            // same order, so the order here also sets the order of the permission entries.
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Interfaces.INodeType>();
            // Folder types and item types come in pairs: FolderConnections with Connection,
            // FolderCredentials with Credential, and FolderApplications with Application. All
            // three folder types use the plain Folder image.
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FolderConnections, Text = Properties.Resources.NodeType_FolderConnections_Text, ImageId = BaseIds.ImageIds.Folder });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Connection, Text = Properties.Resources.NodeType_Connection_Text, ImageId = BaseIds.ImageIds.Connection });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FolderCredentials, Text = Properties.Resources.NodeType_FolderCredentials_Text, ImageId = BaseIds.ImageIds.Folder });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Credential, Text = Properties.Resources.NodeType_Credential_Text, ImageId = BaseIds.ImageIds.Credential });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FolderApplications, Text = Properties.Resources.NodeType_FolderApplications_Text, ImageId = BaseIds.ImageIds.Folder });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Application, Text = Properties.Resources.NodeType_Application_Text, ImageId = BaseIds.ImageIds.Application });
            // FolderFavorites, FavoritesLink and FolderLink are not in the secured map of
            // GetPlugInSecurityTypes. No permissions are produced for them, even though
            // FolderFavorites and FolderLink start with Folder.
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FolderFavorites, Text = Properties.Resources.NodeType_FolderFavorites_Text, ImageId = BaseIds.ImageIds.RootFavorites });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FavoritesLink, Text = Properties.Resources.NodeType_FavoritesLink_Text, ImageId = BaseIds.ImageIds.RootLinkedItems });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.FolderLink, Text = Properties.Resources.NodeType_FolderLink_Text, ImageId = BaseIds.ImageIds.RootLinkedItems });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Layout, Text = Properties.Resources.NodeType_Layout_Text, ImageId = BaseIds.ImageIds.Layout });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.View, Text = Properties.Resources.NodeType_View_Text, ImageId = BaseIds.ImageIds.View });
            // Session and the Settings type after it are also outside the secured map and get no
            // permission entries.
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Session, Text = Properties.Resources.NodeType_Session_Text, ImageId = BaseIds.ImageIds.Session });
            ret.Add(new CloudAdminAPI.DataObjects.NodeType { NodeTypeId = BaseIds.NodeTypeIds.Settings, Text = Properties.Resources.NodeType_Settings_Text, ImageId = BaseIds.ImageIds.Settings });
            return ret;
        }

        /// <summary>
        /// The permissions that Security/ItemSecurity shows for the items of each node type. An
        /// ident is "&lt;node type&gt;_&lt;right&gt;_", as the permission checks match it by its
        /// right part; folders also get CreateSubItems.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Security.ItemSecurityType> GetPlugInSecurityTypes()
        {
            // With 8 secured types and 6 rights, this list ends up with 43 entries. Each of the 3
            // folder types gets 6, and each of the other 5 gets 5, because CreateSubItems is kept
            // only for folders.
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Security.ItemSecurityType>();
            // Maps the ident part of each right to its localized text. The key goes into
            // SecurityIdent and the value into ResourceText, so renaming a key changes every ident
            // built from it.
            var rights = new System.Collections.Generic.Dictionary<string, string>
            {
                { "Read", Properties.Resources.SecurityType_Read_Text },
                { "Edit", Properties.Resources.SecurityType_Edit_Text },
                { "EditPer", Properties.Resources.SecurityType_EditPer_Text },
                { "Delete", Properties.Resources.SecurityType_Delete_Text },
                { "Private", Properties.Resources.SecurityType_Private_Text },
                { "CreateSubItems", Properties.Resources.SecurityType_CreateSubItems_Text }
            };
            // Maps each node type that gets permissions to the name used as the first part of its
            // ident. A node type missing from this map is skipped entirely. Whether CreateSubItems
            // applies is decided by the Folder prefix of these names, not by the node type id.
            var secured = new System.Collections.Generic.Dictionary<Guid, string>
            {
                { BaseIds.NodeTypeIds.FolderConnections, "FolderConnections" }, { BaseIds.NodeTypeIds.Connection, "Connection" },
                { BaseIds.NodeTypeIds.FolderCredentials, "FolderCredentials" }, { BaseIds.NodeTypeIds.Credential, "Credential" },
                { BaseIds.NodeTypeIds.FolderApplications, "FolderApplications" }, { BaseIds.NodeTypeIds.Application, "Application" },
                { BaseIds.NodeTypeIds.Layout, "Layout" }, { BaseIds.NodeTypeIds.View, "View" }
            };
            // Walks the registered node types rather than the map. A map entry whose id
            // GetPlugInNodeTypes does not return produces nothing, and GroupText can reuse the
            // node type's localized text.
            foreach (CloudAdminAPI.Interfaces.INodeType nodeType in GetPlugInNodeTypes())
            {
                // Types without an entry, such as FolderFavorites, Session or Settings, are
                // skipped here.
                if (!secured.ContainsKey(nodeType.NodeTypeId))
                {
                    continue;
                }
                // For FolderConnections the key is "FolderConnections", which starts with Folder,
                // so all six rights are added. For Connection the key is "Connection", so five are
                // added.
                string key = secured[nodeType.NodeTypeId];
                // Adds one entry per right for this node type, apart from the folder-only right
                // checked below.
                foreach (var right in rights)
                {
                    // Only folders hold sub items.
                    if (right.Key == "CreateSubItems" && !key.StartsWith("Folder"))
                    {
                        // Skipping drops only this one right; the remaining rights of a non-folder
                        // type are still added.
                        continue;
                    }
                    // The ident is the key, an underscore, the right's key and a trailing
                    // underscore, so Credential with Delete gives "Credential_Delete_". GroupText
                    // groups the entries under the node type's text, and ResourceText labels the
                    // right.
                    ret.Add(new CloudAdminAPI.Security.ItemSecurityType { NodeTypeId = nodeType.NodeTypeId, SecurityIdent = key + "_" + right.Key + "_", GroupText = nodeType.Text, ResourceText = right.Value });
                }
            }
            // Returns the list built on this call.
            return ret;
        }

        /// <summary>
        /// The connection protocols that this program offers, each with its name and image.
        /// </summary>
        public System.Collections.Generic.List<CloudAdminAPI.Interfaces.IConnectionProtocol> GetPlugInProtocols()
        {
            // Seven protocols are registered in this order.
            var ret = new System.Collections.Generic.List<CloudAdminAPI.Interfaces.IConnectionProtocol>();
            // The six remote protocols each get a fixed short name and the generic Connection SVG.
            // The last three constructor arguments are the same for every entry in this list.
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Rdp, "RDP", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Ica, "ICA", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Vnc, "VNC", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Ssh, "SSH", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Telnet, "Telnet", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.Web, "Web", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true));
            // localDir is the only entry whose name comes from resources and whose image is the
            // yellow folder. It is also the only protocol for which GetClientControl returns a
            // control.
            ret.Add(new CloudAdminAPI.DataObjects.ConnectionProtocolProperties(CloudAdminAPI.DataObjects.ConnectionProtocols.localDir, Properties.Resources.Protocol_LocalDir_Name, CloudAdminResources.SvgImages.Folder_Yellow, true, Guid.Empty, true));
            // Like the other Get methods, this list is rebuilt on each call.
            return ret;
        }
        #endregion
    }
}
