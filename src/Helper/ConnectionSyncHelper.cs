/*
 * Synchronizes a destination tree of connection folders and connections with a tree of source
 * entries, for example an import. It removes or marks destination items that have no source match,
 * then updates matched items and creates missing ones. SyncSubObjects is the entry point: it sets
 * the wait cursor and refreshes the shared DefaultConnectionImageId. When the destination
 * structure is ignored it also flattens both trees, and then it runs the recursive
 * _SyncSubObjects. Matching uses the external identifier or the display name, as SyncOptions
 * selects, and the recursion descends into each folder it processes. The GetAllChildsFromId
 * overloads collect descendants for the delete and mark steps and for the flattened destination
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using CloudAdminAPI;
using CloudAdminAPI.Access;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;

using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;

using CommonHelper.Helper;

using CloudAdminDataAccess;

using ConnectionParameter = CloudAdminCommon.DataObjects.ConnectionParameter;

namespace CloudAdminCommon.Helper
{
	/// <summary>
	/// Every member is static, and the only state it holds is DefaultConnectionImageId, which each
	/// sync run refreshes and later calls keep using.
	/// </summary>
	public class ConnectionSyncHelper
	{

        #region public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, ref Dictionary<Guid, string> specialParams, bool showMessage=true)
        /// <summary>
        /// Convenience overload that passes no BackgroundWorker, so the run reports no progress and
        /// cannot be cancelled.
        /// </summary>
        public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, ref Dictionary<Guid, string> specialParams, bool showMessage=true)
        {
            return SyncSubObjects(owner, parentItem, sourceFolders, syncOptions, syncColumns, null, ref specialParams, showMessage);
        }
        #endregion

        #region public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, bool showMessage=true)
        /// <summary>
        /// Runs a complete sync below parentItem and returns true on success. Any exception from
        /// the recursive pass is turned into an error message and a false result instead of being
        /// rethrown. specialParams collects console and host identifiers per connection id across
        /// the whole run, so the caller can pass in a dictionary that already holds entries and
        /// those entries are kept. showMessage only suppresses the success message; the error
        /// message is always shown.
        /// </summary>
        public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, bool showMessage=true)
		{
			try
			{
				// Set before any data access so the wait cursor covers the whole run; the finally
				// block restores it on success and on failure alike.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                List<IBaseItem> flatSubItems = null;
                List<SyncParameter> flatSourceObjects = null;

                // Refreshes the shared image id from the stored default connection item. New
                // connections and connections restored from the deleted-server image get this
                // image. If that item does not exist, the previous value of the field, at first
                // ImageIds.Connection, is kept.
                IBaseItem defaultConnectionItem = DataAccessor.BaseItemGet(GlobalIds.ID_DEFAULT_CONNECTION);
                if (defaultConnectionItem != null)
                {
                    DefaultConnectionImageId = defaultConnectionItem.ImageId;
                }

                // When the destination structure is ignored, matching is no longer done level by
                // level, so both sides are flattened once here and every recursion level searches
                // these complete lists.
                if (syncOptions.IgnoreDestination)
                {
                    // Collects every descendant of parentItem but not parentItem itself, going
                    // through folders only. The list starts as null, and the callee creates it.
                    GetAllChildsFromId(parentItem.ItemId, ref flatSubItems);
                    flatSourceObjects = new List<SyncParameter>();
                    GetAllObjectsFromFolderList(sourceFolders, ref flatSourceObjects);
                }

				// flatSubItems and flatSourceObjects stay null unless IgnoreDestination is set,
				// and _SyncSubObjects reads them only in that mode.
				_SyncSubObjects(parentItem, sourceFolders, syncOptions, syncColumns, bgw, ref specialParams, flatSubItems, flatSourceObjects);

				// This point is also reached when the worker was cancelled, because
				// _SyncSubObjects then returns normally, so a cancelled run still shows the
				// finished message and writes the success change log entry.
				if (showMessage)
				{
					// MessageImport only changes the wording between the import texts and the sync
					// texts; the work done is the same.
					if (syncOptions.MessageImport)
					{
						MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Information, Resources.Import_Finished, Resources.Import_Successful);
					}
					else
					{
						MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Information, Resources.Sync_Finished, Resources.Sync_Successful);
					}
				}

                // The change log entry is written against the top parent item only, not against
                // each item that was changed.
                DataAccessor.AddChangeLogItem(parentItem, "SyncSuccessful", null);

				return true;
			}
			catch (Exception ex)
			{
                // Port and RDP failures inside the recursion are swallowed locally and never reach
                // this handler, but failures from loading, saving, deleting or deserializing do.
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, Resources.Sync_Error, ex);
                // The data layer's transaction is ended with false here before false is returned,
                // so a partly run sync is not followed by a commit from this method.
                DataAccessor.EndTransaction(false);
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
        #endregion
        #region private static void GetAllObjectsFromFolderList(List<SyncParameter> sourceFolders, ref List<SyncParameter> flatSourceObjects)
        /// <summary>
        /// Flattens the source tree depth first in pre-order, so each folder comes before its
        /// children. Example: [A with children B and C, D] becomes A, B, C, D. Entries are appended
        /// to the list the caller passes in, which must not be null, and no duplicates are removed.
        /// </summary>
        private static void GetAllObjectsFromFolderList(List<SyncParameter> sourceFolders, ref List<SyncParameter> flatSourceObjects)
        {
            foreach (SyncParameter sp in sourceFolders)
            {
                flatSourceObjects.Add(sp);
                if (sp.Childs != null)
                {
                    GetAllObjectsFromFolderList(sp.Childs, ref flatSourceObjects);
                }
            }
        }
        #endregion
        #region private static void _SyncSubObjects(IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, List<IBaseItem> flatSubItems, List<SyncParameter> flatSourceObjects)
        /// <summary>
        /// Syncs one level: first the destination children of parentItem against sourceFolders,
        /// then each source entry against the destination. It recurses into each folder it finds or
        /// creates. In IgnoreDestination mode both passes use the flat lists built by the caller
        /// instead of the current level.
        /// </summary>
        private static void _SyncSubObjects(IBaseItem parentItem, List<SyncParameter> sourceFolders, SyncOptions syncOptions, SyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, List<IBaseItem> flatSubItems, List<SyncParameter> flatSourceObjects)
		{
			// A folder without source children arrives as null, and so does the top-level call
			// when it has no source. With an empty list, every destination child at this level is
			// unmatched and falls to the delete or mark step below.
			if (sourceFolders == null)
			{
				sourceFolders = new List<SyncParameter>();
			}

			List<IBaseItem> subItems = null;

            // In IgnoreDestination mode the same flat list of every item below the top parent is
            // used at each recursion level, not only the children of this parentItem.
            if (syncOptions.IgnoreDestination)
            {
                subItems = flatSubItems;
            }
            else
            {
                subItems = DataAccessor.BaseItemGetChilds(parentItem.ItemId);
            }

			// One SyncProgress is created per reported step, and this variable is reused by both
			// passes.
			SyncProgress sp = null;

            #region sync destination items
            // First pass: each destination item that has no source counterpart is deleted or
            // marked as deleted, as the delete option selects.
            foreach (IBaseItem item in subItems)
			{
                SyncParameter syncInfo = null;
                // The search scope follows the mode: the whole flattened source tree when the
                // destination structure is ignored, otherwise only the source entries of this
                // level. The key is either the external id or the name shown as the item text.
                // Find returns the first match, so duplicate names or ids match the earliest
                // entry.
                if (syncOptions.IgnoreDestination)
                {
                    if (syncOptions.SyncExternalId)
                    {
                        syncInfo = flatSourceObjects.Find(delegate(SyncParameter cp)
                        {
                            return cp.ExternalIdentifier == item.ExternalId;
                        });
                    }
                    else
                    {
                        syncInfo = flatSourceObjects.Find(delegate(SyncParameter cp)
                        {
                            return cp.Name == item.Text;
                        });
                    }
                }
                else
                {
                    if (syncOptions.SyncExternalId)
                    {
                        syncInfo = sourceFolders.Find(delegate(SyncParameter cp)
                        {
                            return cp.ExternalIdentifier == item.ExternalId;
                        });
                    }
                    else
                    {
                        syncInfo = sourceFolders.Find(delegate(SyncParameter cp)
                        {
                            return cp.Name == item.Text;
                        });
                    }
                }

				// Destination items that match a source entry are left to the second pass.
				if (syncInfo == null)
				{
                    // when the destination structure is ignored, items without external id are left alone
                    if (!syncOptions.IgnoreDestination || !String.IsNullOrEmpty(item.ExternalId))
                    {
                        // A fresh progress object, so a leftover action text from an earlier item
                        // is never reported again.
                        sp = new SyncProgress();

                        // Delete removes the item and, for folders, every descendant, so that no
                        // orphaned children stay behind in the store.
                        if (syncOptions.DeleteOption == SyncOptions.SyncDeleteOptions.Delete)
                        {
                            List<Guid> deleteIdList = new List<Guid>();
                            deleteIdList.Add(item.ItemId);
                            // Only folder nodes are expanded; a connection is removed on its own.
                            if (item.NodeTypeId == NodeTypeIds.FolderConnections)
                            {
                                // Gets ids for the whole subtree below the folder, in depth-first
                                // order, appended after the folder's own id.
                                GetAllChildsFromId(item.ItemId, ref deleteIdList);
                            }
                            foreach (Guid deleteId in deleteIdList)
                            {
                                DataAccessor.BaseItemRemove(deleteId);
                            }
                            sp.Action = String.Format(Resources.Sync_Operation_Delete, item.Text);
                        }
                        else if (syncOptions.DeleteOption == SyncOptions.SyncDeleteOptions.ShowIcon)
                        {
                            // ShowIcon keeps the items but swaps their image, folders to the
                            // deleted-folder image and everything else to the deleted-server
                            // image. Each changed item is saved on its own. The second pass later
                            // resets these images when a source entry matches again.
                            List<IBaseItem> deleteIdList = new List<IBaseItem>();
                            deleteIdList.Add(item);
                            if (item.NodeTypeId == NodeTypeIds.FolderConnections)
                            {
                                GetAllChildsFromId(item.ItemId, ref deleteIdList);
                            }
                            foreach (IBaseItem deleteItem in deleteIdList)
                            {
                                if (deleteItem.NodeTypeId == NodeTypeIds.FolderConnections)
                                {
                                    deleteItem.ImageId = ImageIds.DeletedFolder;
                                }
                                else
                                {
                                    deleteItem.ImageId = ImageIds.DeletedServer;
                                }
                                DataAccessor.BaseItemSet(deleteItem);
                            }
                            // Marking reuses the updated text for the progress message, because
                            // nothing is removed.
                            sp.Action = String.Format(Resources.Sync_Operation_Updated, item.Text);
                        }
                        // Progress is reported only when one of the two delete options set an
                        // action text; for any other delete option the item is left untouched.
                        if (bgw != null && !String.IsNullOrEmpty(sp.Action))
                        {
                            bgw.ReportProgress(0, sp);
                        }
                    }
				}
			}
			#endregion

			#region sync source
			// Second pass: each source entry is matched to a destination item, which is then
			// updated, or else created, and folders are processed recursively.
			foreach (SyncParameter syncObject in sourceFolders)
			{
				if (bgw != null)
				{
					// Cancellation is checked before each source entry, and it returns from this
					// level only. The calling level then goes on with its next entry and checks
					// again there.
					if (bgw.CancellationPending)
					{
						return;
					}
				}

                // Source entries with an empty name are skipped together with all of their
                // children.
                if (!String.IsNullOrEmpty(syncObject.Name))
                {
                    IBaseItem foundItem = null;
                    // Same key choice as in the first pass, but from the other side. In
                    // IgnoreDestination mode a match may sit anywhere below the top parent, so the
                    // later recursion continues under wherever that item actually is.
                    if (syncOptions.IgnoreDestination)
                    {
                        if (syncOptions.SyncExternalId)
                        {
                            foundItem = flatSubItems.Find(delegate(IBaseItem cp)
                            {
                                return cp.ExternalId == syncObject.ExternalIdentifier;
                            });
                        }
                        else
                        {
                            foundItem = flatSubItems.Find(delegate(IBaseItem cp)
                            {
                                return cp.Text == syncObject.Name;
                            });
                        }
                    }
                    else
                    {
                        if (syncOptions.SyncExternalId)
                        {
                            foundItem = subItems.Find(delegate(IBaseItem cp)
                            {
                                return cp.ExternalId == syncObject.ExternalIdentifier;
                            });
                        }
                        else
                        {
                            foundItem = subItems.Find(delegate(IBaseItem cp)
                            {
                                return cp.Text == syncObject.Name;
                            });
                        }
                    }

                    // Receives either the id of the matched item or the id of a newly created one.
                    // The recursion check at the end of the loop reads the item back by this id.
                    Guid id = Guid.Empty;
                    // Every processed source entry gets its own progress object, and it is
                    // reported after the update or create work below.
                    sp = new SyncProgress();

                    if (foundItem != null)
                    {
                        id = foundItem.ItemId;

                        // Only connections have stored connection properties. For folders an empty
                        // ConnectionProperties object is used, which the folder branch never
                        // reads.
                        ConnectionProperties connectionProperties = null;

                        // set properties and sync
                        IBaseItem item = DataAccessor.BaseItemGet(id);
                        string propertyString = string.Empty;
                        // The freshly loaded item decides the node type and receives the property
                        // writes. foundItem, the instance from the search list, receives the text,
                        // description and image edits.
                        if (item.NodeTypeId == NodeTypeIds.Connection)
                        {
                            propertyString = DataAccessor.PropertiesGet(item, NodeTypeIds.Connection, NodeRolePropertyIds.ConnectionProperties);
                        }
                        // An empty property string, such as a connection that never had its
                        // properties saved, yields a default ConnectionProperties object, and so
                        // every enabled column then differs from it.
                        if (!String.IsNullOrEmpty(propertyString))
                        {
                            connectionProperties = (ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), propertyString);
                        }
                        else
                        {
                            connectionProperties = new ConnectionProperties();
                        }

						// Cancellation is checked again after the stored properties are loaded and
						// before anything is written for this item.
						if (bgw != null)
						{
							if (bgw.CancellationPending)
							{
								return;
							}
						}

                        // The default action text is unchanged; each step below that saves
                        // something replaces it with the updated text.
                        sp.Action = String.Format(Resources.Sync_Operation_Unchanged, foundItem.Text);

                        // A null source description is turned into an empty string, so the compare
                        // and the saved description use an empty string instead of null.
                        if (syncObject.Description == null)
                        {
                            syncObject.Description = string.Empty;
                        }

                        // The branch is chosen by the stored item's node type, not by
                        // syncObject.NodeTypeId, so a source folder that matches a stored
                        // connection by name is treated as a connection.
                        if (item.NodeTypeId == NodeTypeIds.FolderConnections)
                        {
                            // A folder is saved when its description column is enabled and
                            // differs, or when it still carries the deleted-folder image from an
                            // earlier ShowIcon run. In the second case the image is reset even if
                            // the description column is off.
                            if ((syncColumns.FolderDescription && syncObject.Description != foundItem.Description) || foundItem.ImageId == ImageIds.DeletedFolder)
                            {
                                if (syncColumns.FolderDescription)
                                {
                                    foundItem.Description = syncObject.Description;
                                }

                                if (foundItem.NodeTypeId == NodeTypeIds.FolderConnections && foundItem.ImageId == ImageIds.DeletedFolder)
                                {
                                    foundItem.ImageId = ImageIds.Folder;
                                }

                                DataAccessor.BaseItemSet(foundItem);
                                sp.Action = String.Format(Resources.Sync_Operation_Updated, foundItem.Text);
                            }
                        }
                        else if (item.NodeTypeId == NodeTypeIds.Connection)
                        {
                            // A connection's item record is rewritten when an enabled name or
                            // description column differs. Only the enabled columns are copied, and
                            // this also clears a deleted-server image.
                            if ((syncColumns.ConnectionName && syncObject.Name != foundItem.Text) || 
                                (syncColumns.ConnectionDescription && syncObject.Description != foundItem.Description))
                            {
                                if (syncColumns.ConnectionName)
                                {
                                    foundItem.Text = syncObject.Name;
                                }

                                if (syncColumns.ConnectionDescription)
                                {
                                    foundItem.Description = syncObject.Description;
                                }

                                // The folder test on this line cannot be true in the connection
                                // branch. In practice only a deleted-server image is reset, to the
                                // shared default connection image.
                                if (foundItem.NodeTypeId == NodeTypeIds.FolderConnections && foundItem.ImageId == ImageIds.DeletedFolder)
                                {
                                    foundItem.ImageId = ImageIds.Folder;
                                }
                                else if (foundItem.NodeTypeId == NodeTypeIds.Connection && foundItem.ImageId == ImageIds.DeletedServer)
                                {
                                    foundItem.ImageId = DefaultConnectionImageId;
                                }

                                // The source image replaces the current one only when it is set,
                                // meaning not Guid.Empty, and differs. So an empty source image
                                // never wipes an existing image.
                                if (syncColumns.ConnectionImageId)
                                {
                                    Guid existingImageId = foundItem.ImageId;
                                    if (!existingImageId.Equals(syncObject.ImageId) && !syncObject.ImageId.Equals(Guid.Empty))
                                    {
                                        foundItem.ImageId = syncObject.ImageId;
                                    }
                                }

                                DataAccessor.BaseItemSet(foundItem);
                                sp.Action = String.Format(Resources.Sync_Operation_Updated, foundItem.Text);
                            }
                            else
                            {
                                // No name or description change: the item is still saved when it
                                // carried a deleted-server image. In that case the image goes back
                                // to the default, or to the source image when that column is
                                // enabled. A differing source image alone does not trigger a save
                                // in this branch.
                                bool update = false;
                                if (foundItem.NodeTypeId == NodeTypeIds.FolderConnections && foundItem.ImageId == ImageIds.DeletedFolder)
                                {
                                    foundItem.ImageId = ImageIds.Folder;
                                    update = true;
                                }
                                else if (foundItem.NodeTypeId == NodeTypeIds.Connection && foundItem.ImageId == ImageIds.DeletedServer)
                                {
                                    foundItem.ImageId = DefaultConnectionImageId;
                                    if (syncColumns.ConnectionImageId && !syncObject.ImageId.Equals(Guid.Empty))
                                    {
                                        foundItem.ImageId = syncObject.ImageId;
                                    }
                                    update = true;
                                }

                                if (update)
                                {
                                    DataAccessor.BaseItemSet(foundItem);
                                    sp.Action = String.Format(Resources.Sync_Operation_Updated, foundItem.Text);
                                }
                            }

                            // Holds the connection property record written below if any property
                            // column changed. UserId is Guid.Empty, and the properties go under
                            // ConnectionProperties.
                            PropertiesItemData pd = new PropertiesItemData();
                            pd.ItemId = id;
                            pd.PropertiesId = NodeRolePropertyIds.ConnectionProperties;
                            pd.UserId = Guid.Empty;

                            bool updateProperty = false;
                            // Each enabled column below copies its source value only when it
                            // differs, and sets updateProperty so the properties are serialized
                            // once at the end.
                            if (syncColumns.ConnectionDestination && syncObject.ComputerName != connectionProperties.Destination)
                            {
                                connectionProperties.Destination = syncObject.ComputerName;
                                updateProperty = true;
                            }

                            if (syncColumns.ConnectionMACAddress && syncObject.MACAddress != connectionProperties.MacAddress)
                            {
                                connectionProperties.MacAddress = syncObject.MACAddress;
                                updateProperty = true;
                            }

                            if (syncColumns.ConnectionIpAddress && syncObject.IPv4 != connectionProperties.IpAddress && !connectionProperties.AdditionalIp.Contains(syncObject.IPv4))
                            {
                                connectionProperties.IpAddress = syncObject.IPv4;
                                updateProperty = true;
                            }

                            // Merges the additional addresses. Missing source addresses are added
                            // first. Then stored ones that are neither in the source list nor
                            // equal to the source primary are dropped. Example: stored [X], source
                            // additional [Y], source primary Z gives [X, Y] and then [Y].
                            if (syncColumns.ConnectionIpAddress && syncObject.AdditionalIPv4 != connectionProperties.AdditionalIp)
                            {
                                foreach (string pIpAddress in syncObject.AdditionalIPv4)
                                {
                                    if (!connectionProperties.AdditionalIp.Contains(pIpAddress))
                                    {
                                        connectionProperties.AdditionalIp.Add(pIpAddress);
                                        updateProperty = true;
                                    }
                                }

                                // Removals are collected first and applied afterwards, because
                                // removing from a List while a foreach enumerates it throws
                                // InvalidOperationException.
                                List<string> removeAddtionalIp = new List<string>();

                                foreach (string a in connectionProperties.AdditionalIp)
                                {
                                    if (!syncObject.AdditionalIPv4.Contains(a) && syncObject.IPv4 != a)
                                    {
                                        removeAddtionalIp.Add(a);
                                        updateProperty = true;
                                    }
                                }

                                foreach (string remove in removeAddtionalIp)
                                {
                                    connectionProperties.AdditionalIp.Remove(remove);
                                }
                            }

                            // A source protocol of None never overwrites a stored protocol.
                            if (syncColumns.ConnectionProtocol && syncObject.Protocol != connectionProperties.Protocol && syncObject.Protocol != ConnectionProtocols.None)
                            {
                                connectionProperties.Protocol = syncObject.Protocol;
                                updateProperty = true;
                            }

                            if (syncColumns.ConnectionUrl && syncObject.Url != connectionProperties.Url)
                            {
                                connectionProperties.Url = syncObject.Url;
                                updateProperty = true;
                            }

                            // The port is not part of ConnectionProperties. It is read from and
                            // written to the protocol plugin's own property record through
                            // PlugInAccessor, and any failure is swallowed so the rest of the
                            // item's sync still runs.
                            if (syncColumns.ConnectionPort)
                            {
                                Type pType = null;
                                Guid pId = Guid.Empty;
                                try
                                {
                                    ConnectionParameter cp = StandardItemHelper.GetConnection(id, false);
                                    string port = PlugInAccessor.GetConnectionPort(cp.Properties, syncObject.Protocol);
                                    // Compared as strings: the stored port text from the plugin
                                    // against the source port converted with ToString. The current
                                    // port is read for the source protocol.
                                    if (port != syncObject.Port.ToString())
                                    {
                                        // The port is written for the protocol held in
                                        // connectionProperties, which may already have been
                                        // replaced above but is not yet saved. The plugin returns
                                        // the object to store and, through the ref arguments, its
                                        // type and property id, which choose the record key and
                                        // the serializer.
                                        object pObject = PlugInAccessor.SetConnectionPort(connectionProperties.Protocol, syncObject.Port, ref pType, ref pId, cp.Properties);
                                        PropertiesItemData pid = new PropertiesItemData();
                                        pid.ItemId = id;
                                        pid.PropertiesId = pId;
                                        pid.UserId = Guid.Empty;
                                        pid.XmlData = SerializerFunctions.GetXmlStringForObject(pType, pObject);
                                        DataAccessor.PropertiesSet(foundItem, pid);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // ignore
                                }
                            }

                            // Custom fields follow the same compare-then-copy rule and share the
                            // single updateProperty save.
                            if (syncColumns.ConnectionCustom1 && syncObject.Custom1 != connectionProperties.Custom1)
                            {
                                connectionProperties.Custom1 = syncObject.Custom1;
                                updateProperty = true;
                            }

                            if (syncColumns.ConnectionCustom2 && syncObject.Custom2 != connectionProperties.Custom2)
                            {
                                connectionProperties.Custom2 = syncObject.Custom2;
                                updateProperty = true;
                            }

                            if (syncColumns.ConnectionCustom3 && syncObject.Custom3 != connectionProperties.Custom3)
                            {
                                connectionProperties.Custom3 = syncObject.Custom3;
                                updateProperty = true;
                            }

                            // RDP program settings live in a separate record,
                            // NodeRolePropertyIds.RDP_Program, built as XML by PlugInAccessor
                            // rather than serialized here.
                            bool updateRdpProgram = false;

                            string rdpProgramXml = String.Empty;
                            string storedRdpExecutablePath = String.Empty;
                            string storedRdpStartFolder = String.Empty;
                            bool storedRdpStartProgram = false;

                            ConnectionParameter cpRdp = null;

                            // The stored RDP values are loaded only when one of the RDP columns is
                            // enabled. If loading fails, cpRdp stays null and all three RDP steps
                            // below are skipped.
                            if (syncColumns.RdpExecutablePath || syncColumns.RdpStartProgram || syncColumns.RdpFolderPath)
                            {
                                try
                                {
                                    cpRdp = StandardItemHelper.GetConnection(id, false);
                                    storedRdpExecutablePath = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpExecutablePath");
                                    storedRdpStartFolder = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpStartFolder");
                                    string storedRdpStartProgramText = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpStartProgram");
                                    // Convert.ToBoolean accepts only true or false text, ignoring
                                    // case. Other text throws into the empty catch, which leaves
                                    // the start program flag false while the two paths read just
                                    // before are kept.
                                    storedRdpStartProgram = !String.IsNullOrEmpty(storedRdpStartProgramText) && Convert.ToBoolean(storedRdpStartProgramText);
                                }
                                catch (Exception ex)
                                {
                                    // ignore
                                }
                            }

                            // Each of the three RDP steps assigns rdpProgramXml anew, so the
                            // record saved below holds whatever the last applied SetParameterValue
                            // call returned. Stored values are read for the RDP protocol, but they
                            // are written for the protocol held in connectionProperties.
                            if (syncColumns.RdpExecutablePath)
                            {
                                try
                                {
                                    if (storedRdpExecutablePath != syncObject.RdpExecutablePath && cpRdp != null)
                                    {
                                        updateRdpProgram = true;
                                        if (cpRdp != null)
                                        {
                                            rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, connectionProperties.Protocol, "RdpExecutablePath", syncObject.RdpExecutablePath);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // ignore
                                }
                            }

                            if (syncColumns.RdpStartProgram)
                            {
                                try
                                {
                                    if (storedRdpStartProgram != syncObject.RdpStartProgram && cpRdp != null)
                                    {
                                        updateRdpProgram = true;
                                        if (cpRdp != null)
                                        {
                                            rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, connectionProperties.Protocol, "RdpStartProgram", syncObject.RdpStartProgram.ToString());
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // ignore
                                }
                            }

                            if (syncColumns.RdpFolderPath)
                            {
                                try
                                {
                                    if (storedRdpStartFolder != syncObject.RdpStartFolder && cpRdp != null)
                                    {
                                        updateRdpProgram = true;
                                        if (cpRdp != null)
                                        {
                                            rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, connectionProperties.Protocol, "RdpStartFolder", syncObject.RdpStartFolder);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // ignore
                                }
                            }

                            // All property column changes are written in one save, against the
                            // freshly loaded item, and only this save and the item saves above
                            // switch the action text to updated; port and RDP writes do not.
                            if (updateProperty)
                            {
                                pd.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(ConnectionProperties), connectionProperties);
                                DataAccessor.PropertiesSet(item, pd);
                                sp.Action = String.Format(Resources.Sync_Operation_Updated, foundItem.Text);
                            }

                            // The RDP program XML is saved under its own property id with an empty
                            // user id.
                            if (updateRdpProgram)
                            {
                                PropertiesItemData pid = new PropertiesItemData();
                                pid.ItemId = id;
                                pid.PropertiesId = NodeRolePropertyIds.RDP_Program;
                                pid.UserId = Guid.Empty;
                                pid.XmlData = rdpProgramXml;
                                DataAccessor.PropertiesSet(foundItem, pid);
                            }

                            // Collects the console and host identifiers for the caller as
                            // "console|host". Example: console c1 and host h1 give "c1|h1". The
                            // first entry stored for an id is kept, and later entries for the same
                            // id are ignored.
                            if (!String.IsNullOrEmpty(syncObject.ConsoleIdentifier) && !specialParams.ContainsKey(id))
                            {
                                specialParams.Add(id, syncObject.ConsoleIdentifier + "|" + syncObject.HostIdentifier);
                            }
                        }
                    }
                    else
                    {
                        // create new folder or connection
                        BaseItem item = new BaseItem();
                        // A new random id, captured in id after the item is filled, for the
                        // property writes and for the recursion below.
                        item.ItemId = Guid.NewGuid();
                        // The new item copies the parent's Private flag.
                        item.Private = parentItem.Private;
                        // The external id and the description are copied only when the column for
                        // the new item's own node type, connection or folder, is enabled.
                        if ((syncObject.NodeTypeId == NodeTypeIds.Connection && syncColumns.ConnectionExternalId) ||
                            (syncObject.NodeTypeId == NodeTypeIds.FolderConnections && syncColumns.FolderExternalId))
                        {
                            item.ExternalId = syncObject.ExternalIdentifier;
                        }
                        if ((syncObject.NodeTypeId == NodeTypeIds.Connection && syncColumns.ConnectionDescription) ||
                            (syncObject.NodeTypeId == NodeTypeIds.FolderConnections && syncColumns.FolderDescription))
                        {
                            item.Description = syncObject.Description;
                        }
                        item.NodeTypeId = syncObject.NodeTypeId;
                        // Folders get the plain folder image. Connections get the default
                        // connection image, or the source image when that column is enabled and
                        // the source image is set. Any other node type keeps what BaseItem starts
                        // with.
                        if (item.NodeTypeId == NodeTypeIds.FolderConnections)
                        {
                            item.ImageId = ImageIds.Folder;
                        }
                        else if (item.NodeTypeId == NodeTypeIds.Connection)
                        {
                            item.ImageId = DefaultConnectionImageId;
                            if (syncColumns.ConnectionImageId && !syncObject.ImageId.Equals(Guid.Empty))
                            {
                                item.ImageId = syncObject.ImageId;
                            }
                        }
                        item.Text = syncObject.Name;
                        item.ParentItemId = parentItem.ItemId;
                        item.PropertiesUsage = new List<PropertiesItemUsage>();

                        id = item.ItemId;

                        // The item is stored before any property records that refer to its id are
                        // written. The port and RDP steps also read the connection back by this
                        // id.
                        DataAccessor.BaseItemSet(item);

                        // Only connections get properties; a new folder is created as a bare item,
                        // and its children are handled by the recursion.
                        if (item.NodeTypeId == NodeTypeIds.Connection)
                        {
                            // set properties
                            ConnectionProperties properties = new ConnectionProperties();
                            if (syncColumns.ConnectionDestination)
                            {
                                properties.Destination = syncObject.ComputerName;
                            }
                            if (syncColumns.ConnectionUrl)
                            {
                                properties.Url = syncObject.Url;
                            }
                            // Both protocol columns set the protocol, and a source protocol of
                            // None becomes RDP. If neither column is enabled, the protocol stays
                            // at the ConnectionProperties default.
                            if (syncColumns.ConnectionProtocol)
                            {
                                if (syncObject.Protocol != ConnectionProtocols.None)
                                {
                                    properties.Protocol = syncObject.Protocol;
                                }
                                else
                                {
                                    properties.Protocol = ConnectionProtocols.RDP;
                                }
                            }
                            if (syncColumns.ConnectionProtocolForNew)
                            {
                                if (syncObject.Protocol != ConnectionProtocols.None)
                                {
                                    properties.Protocol = syncObject.Protocol;
                                }
                                else
                                {
                                    properties.Protocol = ConnectionProtocols.RDP;
                                }
                            }
                            if (syncColumns.ConnectionMACAddress)
                            {
                                properties.MacAddress = syncObject.MACAddress;
                            }
                            // The additional address list is replaced only when the source has at
                            // least one entry; otherwise the default list of the new properties is
                            // kept.
                            if (syncColumns.ConnectionIpAddress)
                            {
                                properties.IpAddress = syncObject.IPv4;
                                if (syncObject.AdditionalIPv4 != null && syncObject.AdditionalIPv4.Count > 0)
                                {
                                    properties.AdditionalIp = new List<string>();
                                    foreach (string pIpAddress in syncObject.AdditionalIPv4)
                                    {
                                        properties.AdditionalIp.Add(pIpAddress);
                                    }
                                }
                            }
                            // On a new item these compare against a fresh ConnectionProperties
                            // object, so an enabled custom column copies any source value that
                            // differs from the default.
                            if (syncColumns.ConnectionCustom1 && syncObject.Custom1 != properties.Custom1)
                            {
                                properties.Custom1 = syncObject.Custom1;
                            }
                            if (syncColumns.ConnectionCustom2 && syncObject.Custom2 != properties.Custom2)
                            {
                                properties.Custom2 = syncObject.Custom2;
                            }
                            if (syncColumns.ConnectionCustom3 && syncObject.Custom3 != properties.Custom3)
                            {
                                properties.Custom3 = syncObject.Custom3;
                            }

                            {
                                // The new connection's properties are always written once, even
                                // when no property column is enabled.
                                PropertiesItemData pd = new PropertiesItemData();
                                pd.ItemId = item.ItemId;
                                pd.PropertiesId = NodeRolePropertyIds.ConnectionProperties;
                                pd.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(ConnectionProperties), properties);
                                DataAccessor.PropertiesSet(item, pd);

                                // Same port handling as for an existing connection, except that
                                // the plugin record is saved only when the plugin returned both an
                                // object and a type. Failures are swallowed.
                                if (syncColumns.ConnectionPort)
                                {
                                    Type pType = null;
                                    Guid pId = Guid.Empty;
                                    try
                                    {
                                        ConnectionParameter cp = StandardItemHelper.GetConnection(id, false);
                                        string port = PlugInAccessor.GetConnectionPort(cp.Properties, syncObject.Protocol);
                                        if (port != syncObject.Port.ToString())
                                        {
                                            object pObject = PlugInAccessor.SetConnectionPort(properties.Protocol, syncObject.Port, ref pType, ref pId, cp.Properties);
                                            // When the plugin returns no object or no type,
                                            // nothing is written and the port stays as the plugin
                                            // provides it.
                                            if (pObject != null &&
                                                pType != null)
                                            {
                                                PropertiesItemData pid = new PropertiesItemData();
                                                pid.ItemId = id;
                                                pid.PropertiesId = pId;
                                                pid.UserId = Guid.Empty;
                                                pid.XmlData = SerializerFunctions.GetXmlStringForObject(pType, pObject);
                                                DataAccessor.PropertiesSet(item, pid);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // ignore
                                    }
                                }
                                // Same console and host collection as for an existing connection,
                                // keyed by the new item's id.
                                if (!String.IsNullOrEmpty(syncObject.ConsoleIdentifier) && !specialParams.ContainsKey(id))
                                {
                                    specialParams.Add(id, syncObject.ConsoleIdentifier + "|" + syncObject.HostIdentifier);
                                }

                                {
                                    bool update = false;

                                    string rdpProgramXml = String.Empty;
                                    string storedRdpExecutablePath = String.Empty;
                                    string storedRdpStartFolder = String.Empty;
                                    bool storedRdpStartProgram = false;

                                    ConnectionParameter cpRdp = null;
                                    // The RDP values are read back right after the item was
                                    // created, so they hold whatever the plugin reports for a new
                                    // connection. The same last-call-wins rule applies to
                                    // rdpProgramXml.
                                    if (syncColumns.RdpExecutablePath || syncColumns.RdpStartProgram || syncColumns.RdpFolderPath)
                                    {
                                        try
                                        {
                                            cpRdp = StandardItemHelper.GetConnection(id, false);
                                            storedRdpExecutablePath = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpExecutablePath");
                                            storedRdpStartFolder = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpStartFolder");
                                            string storedRdpStartProgramText = PlugInAccessor.GetParameterValue(cpRdp.Properties, ConnectionProtocols.RDP, "RdpStartProgram");
                                            storedRdpStartProgram = !String.IsNullOrEmpty(storedRdpStartProgramText) && Convert.ToBoolean(storedRdpStartProgramText);
                                        }
                                        catch (Exception ex)
                                        {
                                            // ignore
                                        }
                                    }

                                    if (syncColumns.RdpExecutablePath)
                                    {
                                        try
                                        {
                                            if (storedRdpExecutablePath != syncObject.RdpExecutablePath && cpRdp != null)
                                            {
                                                update = true;
                                                rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, properties.Protocol, "RdpExecutablePath", syncObject.RdpExecutablePath);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // ignore
                                        }
                                    }

                                    if (syncColumns.RdpStartProgram)
                                    {
                                        try
                                        {
                                            if (storedRdpStartProgram != syncObject.RdpStartProgram && cpRdp != null)
                                            {
                                                update = true;
                                                rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, properties.Protocol, "RdpStartProgram", syncObject.RdpStartProgram.ToString());
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // ignore
                                        }
                                    }

                                    if (syncColumns.RdpFolderPath)
                                    {
                                        try
                                        {
                                            if (storedRdpStartFolder != syncObject.RdpStartFolder && cpRdp != null)
                                            {
                                                update = true;
                                                rdpProgramXml = PlugInAccessor.SetParameterValue(cpRdp.Properties, properties.Protocol, "RdpStartFolder", syncObject.RdpStartFolder);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // ignore
                                        }
                                    }

                                    // Written only when at least one RDP value differed and the
                                    // plugin returned its XML without an exception.
                                    if (update)
                                    {
                                        PropertiesItemData pid = new PropertiesItemData();
                                        pid.ItemId = id;
                                        pid.PropertiesId = NodeRolePropertyIds.RDP_Program;
                                        pid.UserId = Guid.Empty;
                                        pid.XmlData = rdpProgramXml;
                                        DataAccessor.PropertiesSet(item, pid);
                                    }
                                }
                            }
                        }

                        // Every newly created item is reported with the create text, including
                        // folders and other node types without properties.
                        sp.Action = String.Format(Resources.Sync_Operation_Create, item.Text);
                    }

                    // Unlike the first pass, the second pass reports every named source entry,
                    // with the unchanged text when nothing was written.
                    if (bgw != null)
                    {
                        bgw.ReportProgress(0, sp);
                    }

                    // Reloads by id so the recursion starts from the stored item, whether it was
                    // found or just created.
                    IBaseItem currentItem = DataAccessor.BaseItemGet(id);
                    // Only folders are descended into, with the source entry's children. A null
                    // children list is handled by the null check at the top of _SyncSubObjects.
                    if (currentItem.NodeTypeId == NodeTypeIds.FolderConnections)
                    {
                        _SyncSubObjects(currentItem, syncObject.Childs, syncOptions, syncColumns, bgw, ref specialParams, flatSubItems, flatSourceObjects);
                    }
                }
			}
			#endregion
		}
        #endregion

        #region public static void GetAllChildsFromId(Guid id, ref List<Guid> childIdList)
        /// <summary>
        /// Appends the ids of all descendants of id, not id itself, going depth first and expanding
        /// folder nodes only. Example: folder F with children C1 and subfolder S, where S holds C2,
        /// gives C1, S, C2. A null list is created and returned through ref.
        /// </summary>
        public static void GetAllChildsFromId(Guid id, ref List<Guid> childIdList)
		{
            if (childIdList == null)
			{
                childIdList = new List<Guid>();
			}

			List<IBaseItem> subItems = DataAccessor.BaseItemGetChilds(id);
			foreach (IBaseItem item in subItems)
			{
                // An id already in the list is not added again. This matters when the caller has
                // seeded the list, such as the delete step, which adds the folder's own id first.
                if (!childIdList.Contains(item.ItemId))
                {
                    childIdList.Add(item.ItemId);
                }

                // Children of non-folder nodes are never read.
                if (item.NodeTypeId == NodeTypeIds.FolderConnections)
				{
                    GetAllChildsFromId(item.ItemId, ref childIdList);
				}
			}
        }
        #endregion
        #region public static void GetAllChildsFromId(Guid id, ref List<IBaseItem> childIdList)
        /// <summary>
        /// The same walk as the Guid overload, but it collects the item objects themselves. The
        /// deleted-image marking uses them to set the images, and IgnoreDestination mode uses them
        /// as the flat destination list.
        /// </summary>
        public static void GetAllChildsFromId(Guid id, ref List<IBaseItem> childIdList)
        {
            if (childIdList == null)
            {
                childIdList = new List<IBaseItem>();
            }

            List<IBaseItem> subItems = DataAccessor.BaseItemGetChilds(id);
            foreach (IBaseItem item in subItems)
            {
                // Duplicates are detected by the item objects' equality, whereas the Guid overload
                // compares ids.
                if (!childIdList.Contains(item))
                {
                    childIdList.Add(item);
                }

                if (item.NodeTypeId == NodeTypeIds.FolderConnections)
                {
                    GetAllChildsFromId(item.ItemId, ref childIdList);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shared by all calls: SyncSubObjects overwrites it with the stored default connection
        /// image, and both create and restore use it for connections without a usable source image.
        /// </summary>
        public static Guid DefaultConnectionImageId = ImageIds.Connection;
	}
}
