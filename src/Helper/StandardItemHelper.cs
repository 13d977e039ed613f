/*
 * Builds parameter objects for connection, application and credential items from stored data,
 * deserializing each property page from its XML. GetConnection collects the pages that come from
 * the item's inherited roles, from always-shown pages and from inherited node-type pages. It fills
 * the typed fields of ConnectionParameter from the known page ids, adds any other page to
 * Properties, fills missing fields with defaults and reads the connect field from the parent
 * folder. For an assigned credentials item it calls GetCredentials, which checks read permission
 * and applies the prompt and external-resolution rules. GetConnection, GetExtApp and
 * GetCredentials return null when the base item cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminCommon.DataObjects;
using CommonHelper.Helper;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Access;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Helper
{
	public class StandardItemHelper
	{
		/// <summary>
		/// With doNotReadCredDetails set, the assigned credentials item is not loaded, and
		/// CredentialsParameter stays unset.
		/// </summary>
		public static ConnectionParameter GetConnection(Guid itemId, bool doNotReadCredDetails = false)
		{
			return StandardItemHelper.GetConnection(null, itemId, doNotReadCredDetails);
        }
        public static ConnectionParameter GetConnection(System.Windows.Forms.IWin32Window owner, Guid itemId, bool doNotReadCredDetails=false)
		{
			ConnectionParameter connectionParameter = new ConnectionParameter();
			connectionParameter.BaseItem = DataAccessor.BaseItemGet(itemId);
			if (connectionParameter.BaseItem == null)
			{
				return null;
			}

			// Properties starts with the item's stored pages for the connection type; unrecognised
			// pages found further down are appended to this list.
			connectionParameter.Properties = DataAccessor.PropertiesItemGet(connectionParameter.BaseItem, BaseIds.NodeTypeIds.Connection);
			ActiveDataForItemProperties activeDataForItemProperties = DataAccessor.BaseItemRolesGetInherited(connectionParameter.BaseItem);
			// The inherited roles arrive as an XML list of role ids; a null result is treated as
			// having no roles.
			List<Guid> roleIds = (List<Guid>)SerializerFunctions.GetObjectFromXmlString(typeof(List<Guid>), activeDataForItemProperties.XmlData);
			List<INodeRoleProperties> connectionPages = new List<INodeRoleProperties>();
			if (roleIds == null)
			{
				roleIds = new List<Guid>();
			}
			foreach (Guid roleId in roleIds)
			{
				List<INodeRoleProperties> rolePages = NodeRolePropertiesAccessor.GetNodeRoleProperties(BaseIds.NodeTypeIds.Connection, roleId);
				if (rolePages != null)
				{
					foreach (INodeRoleProperties rolePage in rolePages)
					{
						// Two roles can provide the same page; this check adds a page only if it
						// is not already in the list, so its data is not read twice.
						if (!connectionPages.Contains(rolePage))
						{
							connectionPages.Add(rolePage);
						}
					}
				}
			}
			// Pages that the connection type always shows, and inherited node-type pages for this
			// item, are merged in after the role pages.
			connectionPages = NodeRolePropertiesAccessor.AddShowAlwaysNodeTypePropertiesToList(BaseIds.NodeTypeIds.Connection, connectionPages);
			connectionPages = DataAccessor.AddInheritedNodeTypePropertiesToList(itemId, BaseIds.NodeTypeIds.Connection, NodeRolePropertiesAccessor.GetNodeTypeProperties(BaseIds.NodeTypeIds.Connection), connectionPages);
			foreach (INodeRoleProperties page in connectionPages)
			{
				// The base properties, roles and security pages are skipped, so their data never
				// lands in the typed fields or in Properties.
				if (!(page.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseProperties) &&
					!(page.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseRoles) &&
					!(page.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseSecurity))
				{
					// A page with no stored data for this item returns null and is ignored, which
					// leaves its field for the defaults further down.
					ActiveDataForItemProperties pageData = DataAccessor.GetActiveDataForItemProperties(itemId, page.RolePropertiesId);
					if (pageData != null)
					{
						if (page.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseDisplay)
						{
							connectionParameter.DisplayProperties = (DisplayProperties)SerializerFunctions.GetObjectFromXmlString(typeof(DisplayProperties), pageData.XmlData);
						}
						else if (page.RolePropertiesId == BaseIds.NodeRolePropertyIds.ConnectionProperties)
						{
							connectionParameter.ConnectionProperties = (CloudAdminCommon.DataObjects.ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CloudAdminCommon.DataObjects.ConnectionProperties), pageData.XmlData);
						}
						else if (page.RolePropertiesId == BaseIds.NodeRolePropertyIds.ConnectionPrePostApp)
						{
							connectionParameter.ConnectionPrePostAppProperties = (ConnectionPrePostAppProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionPrePostAppProperties), pageData.XmlData);
						}
						else if (page.RolePropertiesId == BaseIds.NodeRolePropertyIds.ExtAppAssignment)
						{
							connectionParameter.ConnectionExtAppProperties = (ConnectionExtAppProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionExtAppProperties), pageData.XmlData);
						}
						else if (page.RolePropertiesId == BaseIds.NodeRolePropertyIds.CredAssignment)
						{
							// A CredentialsId of Guid.Empty means no credentials item is linked,
							// so nothing more is read. Otherwise the linked item goes through
							// GetCredentials, which can itself return null when read access is
							// denied.
							connectionParameter.ConnectionCredentialsProperties = (AssignedCredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(AssignedCredentialsProperties), pageData.XmlData);
							if (!doNotReadCredDetails)
							{
								if (connectionParameter.ConnectionCredentialsProperties != null)
								{
									if (!Guid.Empty.Equals(connectionParameter.ConnectionCredentialsProperties.CredentialsId))
									{
										connectionParameter.CredentialsParameter = StandardItemHelper.GetCredentials(connectionParameter.ConnectionCredentialsProperties.CredentialsId);
									}
								}
							}	
						}
						else
						{
							if (connectionParameter.Properties == null)
							{
								connectionParameter.Properties = new List<object>();
							}
							// Any other page is deserialized to its own PropertyDataType and
							// appended, so it can later be found by type in Properties.
							connectionParameter.Properties.Add(SerializerFunctions.GetObjectFromXmlString(page.PropertyDataType, pageData.XmlData));
						}
					}
				}
			}
			// From here on, each typed field that no page supplied gets the default connection
			// properties for its type.
			if (connectionParameter.ConnectionCredentialsProperties == null)
			{
				connectionParameter.ConnectionCredentialsProperties = (AssignedCredentialsProperties)DataAccessor.GetDefaultConnectionPropertiesFromType(typeof(AssignedCredentialsProperties));
			}
			if (connectionParameter.ConnectionPrePostAppProperties == null)
			{
				connectionParameter.ConnectionPrePostAppProperties = (ConnectionPrePostAppProperties)DataAccessor.GetDefaultConnectionPropertiesFromType(typeof(ConnectionPrePostAppProperties));
			}
			// This second check covers the case where the default lookup returns null, so
			// ConnectionPrePostAppProperties is never null on return.
			if (connectionParameter.ConnectionPrePostAppProperties == null)
			{
				connectionParameter.ConnectionPrePostAppProperties = new ConnectionPrePostAppProperties();
			}
			if (connectionParameter.ConnectionExtAppProperties == null)
			{
				connectionParameter.ConnectionExtAppProperties = (ConnectionExtAppProperties)DataAccessor.GetDefaultConnectionPropertiesFromType(typeof(ConnectionExtAppProperties));
			}
			if (connectionParameter.DisplayProperties == null)
			{
				// If no BaseDisplay page had data, this uses a DisplayProperties object taken from
				// the Properties list.
				connectionParameter.DisplayProperties = (DisplayProperties)PropertiesHelper.GetPropertyObjectFromList(connectionParameter.Properties, typeof(DisplayProperties));
			}
			// The connect field comes from the FolderConnection page of the parent item; any
			// exception here is caught, and ConnectField then keeps its previous value.
			try
			{
				ActiveDataForItemProperties folderConnectionData = DataAccessor.GetActiveDataForItemProperties(connectionParameter.BaseItem.ParentItemId, BaseIds.NodeRolePropertyIds.FolderConnection);
				if (folderConnectionData != null)
				{
					FolderConnectionProperties folderConnectionProperties = (FolderConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(FolderConnectionProperties), folderConnectionData.XmlData);
					if (folderConnectionProperties != null)
					{
						connectionParameter.ConnectField = folderConnectionProperties.ConnectField;
					}
				}
			}
			catch (Exception)
			{
			}
			return connectionParameter;
		}
		public static ConnectionParameter GetConnectionOnlyWithConnectionProps(Guid itemId)
		{
			ConnectionParameter connectionParameter = new ConnectionParameter();
			connectionParameter.BaseItem = DataAccessor.BaseItemGet(itemId);
			// Reads only the ConnectionProperties page, without roles, defaults, credentials or
			// folder data.
			connectionParameter.ConnectionProperties = (CloudAdminCommon.DataObjects.ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CloudAdminCommon.DataObjects.ConnectionProperties), DataAccessor.PropertiesGet(connectionParameter.BaseItem, BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties));
			return connectionParameter;
		}

		public static ExtAppParameter GetExtApp(Guid itemId)
		{
			ExtAppParameter extAppParameter = new ExtAppParameter();
			extAppParameter.BaseItem = DataAccessor.BaseItemGet(itemId);
			if (extAppParameter.BaseItem == null)
			{
				return null;
			}
			List<object> list = DataAccessor.PropertiesItemGet(extAppParameter.BaseItem, BaseIds.NodeTypeIds.Application);
			// Picks the ExtAppProperties object out of the application's stored pages by type.
			extAppParameter.ExtAppProperties = (ExtAppProperties)PropertiesHelper.GetPropertyObjectFromList(list, typeof(ExtAppProperties));
			return extAppParameter;
		}

		public static CredentialsParameter GetCredentials(Guid itemId)
		{
			return StandardItemHelper.GetCredentials(null, itemId);
		}
		public static CredentialsParameter GetCredentials(System.Windows.Forms.IWin32Window owner, Guid itemId)
		{
			CredentialsParameter credentialsParameter = new CredentialsParameter();
			credentialsParameter.BaseItem = DataAccessor.BaseItemGet(itemId, true);
			if (credentialsParameter.BaseItem == null)
			{
				return null;
			}
			// Private credential items skip the permission check. A shared item needs the _Read_
			// right for the current identity, and without it the caller gets null, just as for a
			// missing item.
			if (!credentialsParameter.BaseItem.Private && !DataAccessor.SecurityItemIsAllowedForIdent(credentialsParameter.BaseItem, "_Read_"))
			{
				return null;
			}
			List<object> list = DataAccessor.PropertiesItemGet(credentialsParameter.BaseItem, BaseIds.NodeTypeIds.Credential);
			credentialsParameter.CredentialsProperties = (CredentialsProperties)PropertiesHelper.GetPropertyObjectFromList(list, typeof(CredentialsProperties));
			// The global setting overrides the stored flag on this loaded object only; nothing is
			// saved back here.
			if (ConfigDataAccessor.PermissionsSettings.EnforcePromptForPassword)
			{
				if (credentialsParameter.CredentialsProperties != null)
				{
					credentialsParameter.CredentialsProperties.AlwaysPromptForPassword = true;
				}
			}
			if (credentialsParameter.CredentialsProperties != null)
			{
				// Credentials marked for external resolution are handed to a plug-in; otherwise a
				// missing stored password forces a prompt.
				if (!string.IsNullOrEmpty(credentialsParameter.CredentialsProperties.ResolveCredExternal))
				{
					string resolveDetail = string.Empty;
					// The plugin may replace the properties object through ref. It returns an
					// empty result when no plugin handles the request and "?" when the plugin
					// failed, with an optional detail in resolveDetail.
					string resolveResult = PlugInAccessor.ResolveCredExternal(ref credentialsParameter.CredentialsProperties, credentialsParameter.BaseItem, ref resolveDetail);
					// Both failure results, an empty result and "?", force a password prompt and
					// add an error message.
					if (string.IsNullOrEmpty(resolveResult))
					{
						if (credentialsParameter.CredentialsProperties != null)
						{
							credentialsParameter.CredentialsProperties.AlwaysPromptForPassword = true;
						}
						MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, Properties.Resources.ResolveExternalCred_NoPluginFound);
					}
					if (resolveResult == "?")
					{
						if (credentialsParameter.CredentialsProperties != null)
						{
							credentialsParameter.CredentialsProperties.AlwaysPromptForPassword = true;
						}
						// For example, a result of "?" with resolveDetail set adds an error that
						// includes the detail; with an empty detail only the generic text is
						// shown.
						if (string.IsNullOrEmpty(resolveDetail))
						{
							MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, Properties.Resources.ResolveExternalCred_ErrorUsingPlugin);
						}
						else
						{
							MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, Properties.Resources.ResolveExternalCred_ErrorUsingPlugin, resolveDetail);
						}
					}
				}
				else if (credentialsParameter.CredentialsProperties.Password == null)
				{
					credentialsParameter.CredentialsProperties.AlwaysPromptForPassword = true;
				}
			}
			return credentialsParameter;
		}
	}
}
