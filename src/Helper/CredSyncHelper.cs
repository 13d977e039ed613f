/*
 * Reconciles the stored children of a tree item with a source list of credentials and credential
 * folders, recursing through each source entry's Childs. CredSyncParameter carries one source
 * entry, CredSyncColumns selects which fields may be written, and SyncOptions governs matching,
 * deletion and external resolution. The public SyncSubObjects sets the static SyncMainFolder flag,
 * which limits personal and public folder exclusion to the top level, and then calls
 * _SyncSubObjects. That method first deletes or marks stored items that have no source match, then
 * updates matched items or creates new ones, reporting each step to an optional BackgroundWorker.
 * A lookup of credentials by username and domain and two combo box fillers complete the helpers.
 */
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CommonHelper.Helper;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CloudAdminResources;
using System.Windows.Forms;
using prileno.vSIT2;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Per-field switches that _SyncSubObjects checks before copying a source value onto a stored
    /// item.
    /// </summary>
    public class CredSyncColumns
    {
        public bool CredId;
        public bool CredExternalId;
        public bool CredName;
        public bool CredDescription;
        public bool CredImageId;
        public bool CredUsername;
        public bool CredDomain;
        public bool CredPassword;

        public bool FolderId;
        public bool FolderName;
        public bool FolderDescription;
        public bool FolderExternalId;
        public bool CredCustom1;
        public bool CredCustom2;

        public bool CredCustom3;

        /// <summary>
        /// Default selection that enables every flag except CredId and FolderId, which stay false.
        /// </summary>
        public static CredSyncColumns GetSyncColumns()
        {
            return new CredSyncColumns()
            {
                CredExternalId = true,
                CredName = true,
                CredImageId = true,
                CredDescription = true,
                CredUsername = true,
                CredDomain = true,
                CredPassword = true,
                CredCustom1  = true,
                CredCustom2 = true,
                CredCustom3 = true,
                FolderName = true,
                FolderDescription = true,
                FolderExternalId = true
            };
        }
    }

    /// <summary>
    /// One source entry, either a credential or a folder depending on NodeTypeId. Entries in Childs
    /// are synced beneath the stored item this entry maps to.
    /// </summary>
    public class CredSyncParameter
    {
        public Guid Id = Guid.Empty;
        public string ExternalIdentifier = string.Empty;
        public Guid ImageId = Guid.Empty;
        public string Name = string.Empty;

        public string Username = string.Empty;
        public string Domain = string.Empty;
        /// <summary>
        /// A null Password on an updated credential clears the stored password and switches on
        /// AlwaysPromptForPassword.
        /// </summary>
        public byte[] Password;

        public string Description = string.Empty;
        public string Custom1 = string.Empty;
        public string Custom2 = string.Empty;
        public string Custom3 = string.Empty;
        public Guid NodeTypeId;
        public List<CredSyncParameter> Childs;

        /// <summary>
        /// When set, a newly created item is made private even if its parent is not.
        /// </summary>
        public bool Personal;

        /// <summary>
        /// When set, an updated credential stores the external system name even if the sync options
        /// do not request external resolution.
        /// </summary>
        public bool AlwaysResolveCredExternal;
     
        /// <summary>
        /// Equality rests on ExternalIdentifier alone, compared ordinally with a SyncParameter
        /// argument. An argument of any other type, including null, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is SyncParameter))
            {
                return false;
            }
            SyncParameter syncParam = (SyncParameter)obj;
            return ExternalIdentifier.Equals(syncParam.ExternalIdentifier);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class CredSyncHelper
    {
        /// <summary>
        /// Set before the top-level call and cleared by _SyncSubObjects after its first exclusion
        /// check, so recursive calls for subfolders never apply the personal or public exclusions.
        /// Being static, it is shared by all callers.
        /// </summary>
        static bool SyncMainFolder = false;

        /// <summary>
        /// Runs without a BackgroundWorker, so no progress is reported and the sync cannot be
        /// cancelled.
        /// </summary>
        public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<CredSyncParameter> sourceFolders, SyncOptions syncOptions, CredSyncColumns syncColumns, ref Dictionary<Guid, string> specialParams, string extSystem, bool showMessage = true)
        {
            return SyncSubObjects(owner, parentItem, sourceFolders, syncOptions, syncColumns, null, ref specialParams, extSystem, showMessage);
        }

        /// <summary>
        /// On success it optionally shows an import or sync message, records a SyncSuccessful
        /// change-log entry for the parent even when showMessage is false, and returns true. A
        /// cancelled run also returns true, because _SyncSubObjects simply returns. Any exception
        /// is reported to the owner, the current transaction is ended with false, and false is
        /// returned. The wait cursor is restored in every case.
        /// </summary>
        public static bool SyncSubObjects(IWin32Window owner, IBaseItem parentItem, List<CredSyncParameter> sourceFolders, SyncOptions syncOptions, CredSyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, string extSystem, bool showMessage = true)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SyncMainFolder = true;
                _SyncSubObjects(parentItem, sourceFolders, syncOptions, syncColumns, bgw, ref specialParams, extSystem);

                if (showMessage)
                {
                    if (syncOptions.MessageImport)
                        CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(owner, CloudAdminAPI.Access.MessageTypes.Information, CloudAdminCommon.Properties.Resources.Import_Successful);
                    else
                        CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(owner, CloudAdminAPI.Access.MessageTypes.Information, CloudAdminCommon.Properties.Resources.Sync_Successful);
                }

                CloudAdminCommon.Access.DataAccessor.AddChangeLogItem(parentItem.ItemId, parentItem.Text, "SyncSuccessful");
                return true;
            }
            catch (Exception exp)
            {
                CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(owner, CloudAdminAPI.Access.MessageTypes.Error, CloudAdminCommon.Properties.Resources.Sync_Error, exp);
                CloudAdminCommon.Access.DataAccessor.EndTransaction(false);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reconciles one level of the tree. Stored children of parentItem are matched to source
        /// entries by ExternalId plus NodeTypeId when SyncExternalId is set, otherwise by name
        /// alone. Find takes the first match, so among duplicate names only the first one is
        /// paired.
        /// </summary>
        private static void _SyncSubObjects(IBaseItem parentItem, List<CredSyncParameter> sourceFolders, SyncOptions syncOptions, CredSyncColumns syncColumns, BackgroundWorker bgw, ref Dictionary<Guid, string> specialParams, string extSystem)
        {
            List<IBaseItem> items = CloudAdminCommon.Access.DataAccessor.BaseItemGetChilds(parentItem.ItemId);

            //exclude personal objects            
            if (SyncMainFolder && syncOptions.ExcludePersonalFolder) //Exclude personal
                items.RemoveAll(cp => cp.ExternalId == syncOptions.PersonalFolderExternalIdentifier);

            // With both exclusions set the list ends up empty, so nothing is deleted and every
            // named source entry is created anew.
            if (SyncMainFolder && syncOptions.ExcludePublicFolders) //Exclude public
                items.RemoveAll(cp => cp.ExternalId != syncOptions.PersonalFolderExternalIdentifier);

            // Cleared here so that only the outermost call applies the exclusions above.
            SyncMainFolder = false;

            #region delete or ignore objects
            // Items dropped by the exclusions are skipped by both passes. A source entry that
            // matches one of them is therefore created again as a new item.
            SyncProgress p = null;
            foreach (IBaseItem item in items)
            {                
                CredSyncParameter source = null;
                if (syncOptions.SyncExternalId)
                {
                    source = sourceFolders.Find(cp => cp.ExternalIdentifier == item.ExternalId && cp.NodeTypeId == item.NodeTypeId);
                }
                else
                    source = sourceFolders.Find(cp => cp.Name == item.Text);

                //Object not found -> pass or delete
                if (source == null)
                {
                    // p is fresh for each missing item. Under the ignore option its Action stays
                    // empty, so no progress is reported for that item.
                    p = new SyncProgress();
                    // Delete removes the item and, for a credentials folder, every descendant that
                    // GetAllChildsFromId adds to the list.
                    if (syncOptions.DeleteOption == SyncOptions.SyncDeleteOptions.Delete)
                    {
                        var deleteItems = new List<Guid>();
                        deleteItems.Add(item.ItemId);

                        if (item.NodeTypeId == NodeTypeIds.FolderCredentials)
                        {
                            ConnectionSyncHelper.GetAllChildsFromId(item.ItemId, ref deleteItems);
                        }

                        foreach (Guid deleteItem in deleteItems)
                        {
                            CloudAdminCommon.Access.DataAccessor.BaseItemRemove(deleteItem);
                        }
                        p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Delete, item.Text);
                    }
                    else if (syncOptions.DeleteOption == SyncOptions.SyncDeleteOptions.ShowIcon)
                    {
                        // ShowIcon keeps the item and its descendants but marks them: folders get
                        // the deleted-folder image and everything else the invalid-credential
                        // image. The update pass clears these marks when the item reappears in the
                        // source.
                        var showDeletedItems = new List<IBaseItem>();
                        showDeletedItems.Add(item);
                        if (item.NodeTypeId == NodeTypeIds.FolderCredentials)
                        {
                            ConnectionSyncHelper.GetAllChildsFromId(item.ItemId, ref showDeletedItems);
                        }

                        //Set Invalid Icon on delete entry                   
                        foreach (IBaseItem showDeletedItem in showDeletedItems)
                        {
                            if (showDeletedItem.NodeTypeId == NodeTypeIds.FolderCredentials)
                                showDeletedItem.ImageId = ImageIds.DeletedFolder;
                            else
                            {
                                showDeletedItem.ImageId = ImageIds.Credential_Invalid;
                            }
                            CloudAdminCommon.Access.DataAccessor.BaseItemSet(showDeletedItem);
                        }
                        p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Updated, item.Text);
                    }

                    //Status
                    if (bgw != null && !string.IsNullOrEmpty(p.Action))
                        bgw.ReportProgress(0, p);
                }
            }
            #endregion

            // Second pass over the source. A cancellation request returns at once, and changes
            // already stored remain.
            foreach (var syncObject in sourceFolders)            
            {
                if (bgw != null && bgw.CancellationPending) return;
                // Entries with an empty name are skipped entirely, including their children.
                if (!string.IsNullOrEmpty(syncObject.Name))
                {
                    IBaseItem childItem = null;
                    if (syncOptions.SyncExternalId)
                        childItem = items.Find(cp => cp.ExternalId == syncObject.ExternalIdentifier && cp.NodeTypeId == syncObject.NodeTypeId); //Search childs
                    else
                        childItem = items.Find(cp => cp.Text == syncObject.Name); //Search childs                

                    // newId is set in both branches and is later used to fetch the stored item for
                    // the recursive sync of Childs.
                    Guid newId = Guid.Empty;
                    p = new SyncProgress();
                    // When a match is found, the stored credential properties are read from XML.
                    // An empty set is used when none are stored.
                    if (childItem != null) //Update entry
                    {
                        newId = childItem.ItemId;
                        CredentialsProperties credProps = null;
                        string xmlData = DataAccessor.PropertiesGet(DataAccessor.BaseItemGet(newId), NodeTypeIds.Credential, NodeRolePropertyIds.CredentialProperties);
                        if (!string.IsNullOrEmpty(xmlData))
                        {
                            credProps = (CredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CredentialsProperties), xmlData);
                        }
                        else
                        {
                            credProps = new CredentialsProperties();
                        }

                        if (bgw != null && bgw.CancellationPending) return;//Cancel ?
                       
                        // Reported as unchanged unless a later step saves something.
                        p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Unchanged, childItem.Text);

                        #region base item
                        // Name and description are gated by CredName and CredDescription for
                        // folders and credentials alike. A change to either saves the base item,
                        // first clearing any deleted marker and then applying the source image
                        // when CredImageId is set and the image is non-empty.
                        if ((syncColumns.CredName && syncObject.Name != childItem.Text) || (syncColumns.CredDescription && syncObject.Description != childItem.Description))
                        {
                            if (syncColumns.CredName) childItem.Text = syncObject.Name;
                            if (syncColumns.CredDescription) childItem.Description = syncObject.Description;

                            if (childItem.NodeTypeId == NodeTypeIds.FolderCredentials && childItem.ImageId == ImageIds.DeletedFolder)
                            {
                                childItem.ImageId = ImageIds.Folder;
                            }
                            else if (childItem.NodeTypeId == NodeTypeIds.Credential && childItem.ImageId == ImageIds.Credential_Invalid)
                            {
                                childItem.ImageId = ImageIds.Credential;
                            }


                            if (syncColumns.CredImageId)
                            {
                                if (!childItem.ImageId.Equals(syncObject.ImageId) && !syncObject.ImageId.Equals(Guid.Empty)) childItem.ImageId = syncObject.ImageId;
                            }
                            CloudAdminCommon.Access.DataAccessor.BaseItemSet(childItem);
                            p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Updated, childItem.Text);
                        }
                        else
                        {
                            bool doUpdate = false;
                            // When neither the name nor the description changed, only
                            // the deleted marker is cleared here.
                            if (childItem.NodeTypeId == NodeTypeIds.FolderCredentials && childItem.ImageId == ImageIds.DeletedFolder)
                            {
                                childItem.ImageId = ImageIds.Folder;
                                doUpdate = true;
                            }
                            else if (childItem.NodeTypeId == NodeTypeIds.Credential && childItem.ImageId == ImageIds.Credential_Invalid)
                            {
                                childItem.ImageId = ImageIds.Credential;

                                // A restored credential also takes the source image when
                                // CredImageId is set and the image is non-empty. A restored folder
                                // always returns to the plain folder image.
                                if (syncColumns.CredImageId && !syncObject.ImageId.Equals(Guid.Empty)) childItem.ImageId = syncObject.ImageId;

                                doUpdate = true;
                            }

                            if (doUpdate)
                            {
                                CloudAdminCommon.Access.DataAccessor.BaseItemSet(childItem);
                                p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Updated, childItem.Text);
                            }
                        }
                        #endregion

                        #region Settings
                        // Settings are compared field by field and written back as one XML
                        // document only if something differed, so an unchanged credential causes
                        // no properties write.
                        var pd = new CloudAdminAPI.DataObjects.PropertiesItemData();
                        pd.ItemId = newId;
                        pd.PropertiesId = CloudAdminAPI.BaseIds.NodeRolePropertyIds.CredentialProperties;
                        pd.UserId = Guid.Empty;
                        bool settingsChanged = false; //save if changed                        
                        if (syncColumns.CredDomain && syncObject.Domain != credProps.Domain)
                        {
                            credProps.Domain = syncObject.Domain;
                            settingsChanged = true;
                        }
                        if (syncColumns.CredUsername && syncObject.Username != credProps.Username)
                        {
                            credProps.Username = syncObject.Username;
                            settingsChanged = true;
                        }

                        // A changed password stamps PwLastModified with the current UTC time. A
                        // null source password removes the stored one and makes the credential
                        // prompt for it instead.
                        if (syncColumns.CredPassword && syncObject.Password != credProps.Password)
                        {
                            if (credProps.Password != syncObject.Password) 
                                credProps.PwLastModified = DateTime.UtcNow;

                            if (syncObject.Password == null)
                            {
                                credProps.Password = null;
                                credProps.AlwaysPromptForPassword = true;
                            }
                            else
                            {
                                credProps.Password = syncObject.Password;
                            }
                            settingsChanged = true;
                        }

                        if (syncColumns.CredCustom1 && syncObject.Custom1 != credProps.Custom1)
                        {
                            credProps.Custom1 = syncObject.Custom1;
                            settingsChanged = true;
                        }
                        if (syncColumns.CredCustom2 && syncObject.Custom2 != credProps.Custom2)
                        {
                            credProps.Custom2 = syncObject.Custom2;
                            settingsChanged = true;
                        }

                        if (syncColumns.CredCustom3 && syncObject.Custom3 != credProps.Custom3)
                        {
                            credProps.Custom3 = syncObject.Custom3;
                            settingsChanged = true;
                        }

                        // The external system name is stored when either the sync option or the
                        // entry's own flag asks for it, otherwise string.Empty. For example, with
                        // ResolveCredExternal off, AlwaysResolveCredExternal on and extSystem "X",
                        // "X" is stored. A difference from the stored value is enough to trigger a
                        // save.
                        string setResolve = ((syncOptions.ResolveCredExternal || syncObject.AlwaysResolveCredExternal) ? extSystem : string.Empty);
                        if (credProps.ResolveCredExternal != setResolve)
                        {
                            settingsChanged = true;
                        }
                                           
                        if(settingsChanged)
                        {
                            credProps.ResolveCredExternal = setResolve;

                            pd.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(CredentialsProperties), credProps);
                            CloudAdminCommon.Access.DataAccessor.PropertiesSet(childItem, pd);
                            p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Updated, childItem.Text);
                        }
                        #endregion
                    }
                    else //Add entry
                    {
                        // When no match is found, a new item with a fresh GUID is built under
                        // parentItem.
                        IBaseItem newObj = new CloudAdminAPI.DataObjects.BaseItem(); //set base object
                        newObj.ItemId = Guid.NewGuid();

                        // Privacy is inherited from the parent or forced by Personal. The owner's
                        // UserId is recorded only when the active data accessor is the SQL one.
                        newObj.Private = parentItem.Private;
                        if (syncObject.Personal)
                            newObj.Private = true;
                        //Private Stuff
                        if (newObj.Private && CloudAdminCommon.Access.DataAccessor.ActiveData is CloudAdminDataAccess.SqlDataAccessor)
                            newObj.UserId = CloudAdminCommon.Access.DataAccessor.UserId;

                        //Properties
                        if (syncObject.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.Credential && syncColumns.CredExternalId || syncObject.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.FolderCredentials && syncColumns.FolderExternalId) newObj.ExternalId = syncObject.ExternalIdentifier;                        
                        // && binds tighter than ||, so Description, like ExternalId before it, is
                        // copied only when the flag for the entry's own type is set:
                        // CredDescription for credentials, FolderDescription for folders.
                        if (syncObject.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.Credential && syncColumns.CredDescription || syncObject.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.FolderCredentials && syncColumns.FolderDescription) newObj.Description = syncObject.Description;

                        newObj.NodeTypeId = syncObject.NodeTypeId;

                        // Folders get the folder image. Credentials get the private or plain
                        // credential image, which the source image replaces when CredImageId is
                        // set and the image is non-empty. Other node types get no image here.
                        if (newObj.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.FolderCredentials)
                        {
                            newObj.ImageId = CloudAdminAPI.BaseIds.ImageIds.Folder;
                        }
                        else if (newObj.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.Credential)
                        {
                            if (newObj.Private)                         
                                newObj.ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential_Private;                            
                            else                           
                                newObj.ImageId = CloudAdminAPI.BaseIds.ImageIds.Credential;                            

                            if (syncColumns.CredImageId && !syncObject.ImageId.Equals(Guid.Empty)) newObj.ImageId = syncObject.ImageId;
                        }


                        newObj.Text = syncObject.Name;
                        newObj.ParentItemId = parentItem.ItemId;
                        newId = newObj.ItemId;

                        #region Set Base Item                       
                        // The base item is stored before any properties are written to it.
                        CloudAdminCommon.Access.DataAccessor.BaseItemSet(newObj);
                        #endregion
                        #region Settings

                        // Only credentials get a properties document; folders are stored as base
                        // items alone.
                        if (newObj.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.Credential) //Setting for credentials only
                        {
                            
                            CredentialsProperties cSettings = new CredentialsProperties();
                            // With external resolution on, the source username and domain are not
                            // stored, and the password comes from SetClearTextPassword instead of
                            // the source.
                            if (!syncOptions.ResolveCredExternal)
                            {
                                cSettings.Username = syncObject.Username;
                                cSettings.Domain = syncObject.Domain;
                                cSettings.Password = syncObject.Password;
                            }
                            else
                            {
                                cSettings.Password = vSecureIT2.SetClearTextPassword(string.Empty);
                            }
                            // For new credentials, ResolveCredExternal follows syncOptions alone.
                            cSettings.ResolveCredExternal = (syncOptions.ResolveCredExternal ? extSystem : string.Empty);
                            if (syncColumns.CredCustom1)
                                cSettings.Custom1 = syncObject.Custom1;
                            if (syncColumns.CredCustom2)
                                cSettings.Custom2 = syncObject.Custom2;
                            if (syncColumns.CredCustom3)
                                cSettings.Custom3 = syncObject.Custom3;

                            var dt = new CloudAdminAPI.DataObjects.PropertiesItemData();
                            dt.ItemId = newObj.ItemId;
                            dt.PropertiesId = CloudAdminAPI.BaseIds.NodeRolePropertyIds.CredentialProperties;
                            dt.XmlData = SerializerFunctions.GetXmlStringForObject(typeof(CredentialsProperties), cSettings);
                            CloudAdminCommon.Access.DataAccessor.PropertiesSet(newObj, dt);

                        }
                        #endregion
                        // Progress is then reported for every named entry. Entries with Childs
                        // recurse under the updated or newly created item.
                        p.Action = string.Format(CloudAdminCommon.Properties.Resources.Sync_Operation_Create, newObj.Text);
                    }

                    //Status
                    if (bgw != null)
                        bgw.ReportProgress(0, p);

                    //Childs
                    if (syncObject.Childs != null && syncObject.Childs.Count > 0)
                        _SyncSubObjects(CloudAdminCommon.Access.DataAccessor.BaseItemGet(newId), syncObject.Childs, syncOptions, syncColumns, bgw, ref specialParams, extSystem);
                }
            }
        }


        /// <summary>
        /// Scans every stored credential properties document. It returns the item id of the first
        /// one whose username and domain both equal the arguments ignoring case, or Guid.Empty when
        /// none does.
        /// </summary>
        public static Guid SearchUserObject(string username, string domain)
        {
            foreach (CloudAdminAPI.DataObjects.PropertiesItemData prop in CloudAdminCommon.Access.DataAccessor.PropertiesGetAllByType(CloudAdminAPI.BaseIds.NodeRolePropertyIds.CredentialProperties))
            {
                var cp = (CredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CredentialsProperties), prop.XmlData);
                if (cp.Username.ToLower().Equals(username.ToLower()) && cp.Domain.ToLower().Equals(domain.ToLower()))
                {
                    return prop.ItemId;
                }
            }
            return Guid.Empty;
        }

        #region Comboboxes
        /// <summary>
        /// Fills the delete options in the order delete, show deleted icon, ignore, without setting
        /// a selection.
        /// </summary>
        public static void SetDeleteObjectsComboBox(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(CloudAdminResources.Resources.Sync_DeleteOptionDelete);
            combo.Properties.Items.Add(CloudAdminResources.Resources.Sync_DeleteOptionShowDeleteIcon);
            combo.Properties.Items.Add(CloudAdminResources.Resources.Sync_DeleteOptionIgnore);
        }

        /// <summary>
        /// Fills the two sync types with complete first, and selects it.
        /// </summary>
        public static void SetSyncTypeComboBox(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(CloudAdminResources.Resources.Properties_SyncType_Complete);
            combo.Properties.Items.Add(CloudAdminResources.Resources.Properties_SyncType_OnlyObjects);
            combo.SelectedIndex = 0;
        }
        #endregion
    }
}
