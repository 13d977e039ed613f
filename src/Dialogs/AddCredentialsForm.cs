/*
 * Shows a small dialog that saves one username and password as a new credential item in a folder
 * of the credentials tree. The constructor fills the controls, loads the folder picker and sets
 * the credentials root as the first choice. Changing the folder or the private/public choice
 * re-runs one check, which turns the OK button on or off and locks the type choice where needed.
 * OK stores the item, then its credential properties, then refreshes the chosen folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Properties;
using CommonHelper.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using prileno.vSIT2;
using CloudAdminCommon.Config;
using IBaseItem = CloudAdminAPI.Interfaces.IBaseItem;

namespace CloudAdminCommon.Dialogs
{
  public class AddCredentialsForm : XtraForm
  {
    /// <summary>
    /// Loads only credential folders into the folder picker.
    /// </summary>
    private readonly PopupEditTreeListHelper popupFolderHelper;
    /// <summary>
    /// Holds the user as passed in; the OK step splits it into domain and user name.
    /// </summary>
    private readonly string m_Username;
    private readonly string m_Password;

    private IContainer components;
    private RadioGroup radioGroupIsPrivate;
    private SimpleButton simpleButtonOK;
    private SimpleButton simpleButtonCancel;
    private LabelControl labelType;
    private LabelControl labelDestination;
    private LabelControl labelItemToAdd;
    private TextBox textBoxItemsToAdd;
    private PopupContainerEdit popupContainerEditFolder;

    public AddCredentialsForm(string username, string password)
    {
      InitializeComponent();

      m_Password = password;
      m_Username = username;

      LocalizeControls();
      popupFolderHelper = new PopupEditTreeListHelper(popupContainerEditFolder);
      // Subscribed before LoadContent, so the root folder LoadContent picks is checked and the OK
      // button state is set.
      popupContainerEditFolder.EditValueChanged += PopupContainerEditFolder_EditValueChanged;
      LoadContent();

      radioGroupIsPrivate.EditValueChanged += RadioGroupIsPrivate_EditValueChanged;
      // Runs the folder check once directly, with null arguments, so the form starts in a
      // consistent state.
      RadioGroupIsPrivate_EditValueChanged(null, null);

      HelpButtonClicked += AddFavoriteForm_HelpButtonClicked;
      HelpRequested += AddFavoriteForm_HelpRequested;
    }

    /// <summary>
    /// Finds the chosen folder from either an item or a Guid edit value, then checks permissions. A
    /// private folder needs "_CreateSubItems_" and any other folder needs "_Private_". If there is
    /// no folder or no permission, OK is disabled and nothing else changes.
    /// </summary>
    private void PopupContainerEditFolder_EditValueChanged(object sender, EventArgs e)
    {
      IBaseItem folder = null;

      if (popupContainerEditFolder.EditValue is IBaseItem)
        folder = popupContainerEditFolder.EditValue as IBaseItem;
      else if (popupContainerEditFolder.EditValue is Guid)
      {
        folder = DataAccessor.BaseItemGet((Guid)popupContainerEditFolder.EditValue);
      }

      var allowed = false;
      if (folder != null)
      {
        if (folder.Private)
          allowed = DataAccessor.SecurityItemIsAllowedForIdent(folder, "_CreateSubItems_");
        else
          allowed = DataAccessor.SecurityItemIsAllowedForIdent(folder, "_Private_");
      }

      if (!allowed)
      {
        simpleButtonOK.Enabled = false;
        return;
      }
      simpleButtonOK.Enabled = true;

      // A private folder forces a private credential. For other folders the type can be picked,
      // except in Team environments, where LoadContent has already forced private.
      if (folder.Private)
      {
        radioGroupIsPrivate.EditValue = true;
        radioGroupIsPrivate.Enabled = false;
      }
      else
      {
        radioGroupIsPrivate.Enabled = EnvironmentAccessor.CurrentEnvironment.EnvironmentType != EnvironmentTypes.Team;
      }
    }

    private void RadioGroupIsPrivate_EditValueChanged(object sender, EventArgs e)
    {
      PopupContainerEditFolder_EditValueChanged(null, null);
    }

    /// <summary>
    /// Only an item edit value changes the result. A null or Guid edit value, such as the root Guid
    /// set in LoadContent, gives the credentials root.
    /// </summary>
    public Guid SelectedFolderId
    {
      get
      {
        var result = ConnectionManager.ID_CREDENTIALS_ROOT;
        if (popupContainerEditFolder.EditValue != null)
        {
          if (popupContainerEditFolder.EditValue is IBaseItem)
          {
            result = ((IBaseItem)popupContainerEditFolder.EditValue).ItemId;
          }
        }

        return result;
      }
    }

    public bool Private
    {
      // The radio items hold the values true and false, so this cast matches whichever item is
      // selected.
      get { return (bool)radioGroupIsPrivate.EditValue; }
    }

    private void AddFavoriteForm_HelpButtonClicked(object sender, CancelEventArgs e)
    {
      // The event arguments are null when the call comes from the HelpRequested handler.
      if (e != null)
        e.Cancel = true;
      HelpFileCaller.OpenHelpTopic(HelpTopicIds.CREDENTIALS_OPTIONS);
    }

    private void AddFavoriteForm_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      AddFavoriteForm_HelpButtonClicked(null, null);
    }

    private void LocalizeControls()
    {
      IconOptions.SvgImage = CloudAdminResources.SvgImages.Creds_Root;
      Text = Resources.AddCredentials_Title;
      labelDestination.Text = Resources.AddFavorites_Destination;
      labelItemToAdd.Text = Resources.AddFavorites_ItemToAdd;
      labelType.Text = Resources.AddFavorites_Type;
      radioGroupIsPrivate.Properties.Items[0].Description = Resources.AddFavorites_Private;
      radioGroupIsPrivate.Properties.Items[1].Description = Resources.AddFavorites_Public;
      simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
      simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
    }

    /// <summary>
    /// Must run after the folder picker helper exists, because it loads the folders through it.
    /// </summary>
    private void LoadContent()
    {
      textBoxItemsToAdd.Text = m_Username;

      if (EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.Team)
      {
        radioGroupIsPrivate.EditValue = true;
        radioGroupIsPrivate.Enabled = false;
      }
      popupFolderHelper.LoadOnlyFolders(NodeTypeIds.FolderCredentials, true);
      popupContainerEditFolder.EditValue = ConnectionManager.ID_CREDENTIALS_ROOT;
    }

    /// <summary>
    /// A private credential gets the private image and the current user's id. A public one gets
    /// Guid.Empty as its owner.
    /// </summary>
    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      var folder = DataAccessor.BaseItemGet(SelectedFolderId);

      var newItem = new CloudAdminAPI.DataObjects.BaseItem
      {
        ItemId = Guid.NewGuid(),
        Text = textBoxItemsToAdd.Text,
        Private = (bool)radioGroupIsPrivate.EditValue,
        NodeTypeId = NodeTypeIds.Credential
      };

      if (newItem.Private)
      {
        newItem.ImageId = ImageIds.Credential_Private;
        newItem.UserId = DataAccessor.UserId;
      }
      else
      {
        newItem.ImageId = ImageIds.Credential;
        newItem.UserId = Guid.Empty;
      }

      newItem.ParentItemId = folder.ItemId;
      // The item is stored before its properties, because the properties are keyed by the new
      // item's id.
      DataAccessor.BaseItemSet(newItem);

      // For example, a user given as domain and name joined in one string is split into Domain and
      // Username here. The password goes through vSecureIT2.SetClearTextPassword before it is
      // written into the XML.
      var propertiesGeneric = new CredentialsProperties
      {
        AlwaysPromptForPassword = false,
        Domain = DomainUserHelper.GetDomainFromDomainUsername(m_Username),
        Username = DomainUserHelper.GetUsernameFromDomainUsername(m_Username),
        Password = vSecureIT2.SetClearTextPassword(m_Password)
      };

      var newData = new PropertiesItemData
      {
        ItemId = newItem.ItemId,
        PropertiesId = NodeRolePropertyIds.CredentialProperties,
        XmlData = SerializerFunctions.GetXmlStringForObject(typeof(CredentialsProperties), propertiesGeneric)
      };

      DataAccessor.PropertiesSet(newItem, newData);

      // Refreshes the parent folder so the new credential appears under it.
      CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.RefreshNodeChilds(folder);
      Close();
    }

    /// <summary>
    /// Wired in InitializeComponent, so together with the EditValueChanged handler a change of type
    /// reaches the same folder check.
    /// </summary>
    private void radioGroupIsPrivate_SelectedIndexChanged(object sender, EventArgs e)
    {
      PopupContainerEditFolder_EditValueChanged(null, null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      radioGroupIsPrivate = new RadioGroup();
      simpleButtonOK = new SimpleButton();
      simpleButtonCancel = new SimpleButton();
      labelType = new LabelControl();
      labelDestination = new LabelControl();
      labelItemToAdd = new LabelControl();
      textBoxItemsToAdd = new TextBox();
      popupContainerEditFolder = new PopupContainerEdit();
      ((ISupportInitialize)radioGroupIsPrivate.Properties).BeginInit();
      ((ISupportInitialize)popupContainerEditFolder.Properties).BeginInit();
      SuspendLayout();
      // 
      // radioGroupIsPrivate
      // 
      radioGroupIsPrivate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      radioGroupIsPrivate.EditValue = true;
      radioGroupIsPrivate.Location = new Point(121, 75);
      radioGroupIsPrivate.Margin = new Padding(2);
      radioGroupIsPrivate.Name = "radioGroupIsPrivate";
      radioGroupIsPrivate.Properties.Items.AddRange(new RadioGroupItem[]
      {
        new RadioGroupItem(true, "Private", true, null, "Private"),
        new RadioGroupItem(false, "Public", true, null, "Public")
      });
      radioGroupIsPrivate.Size = new Size(269, 26);
      radioGroupIsPrivate.TabIndex = 5;
      radioGroupIsPrivate.SelectedIndexChanged += radioGroupIsPrivate_SelectedIndexChanged;
      // 
      // simpleButtonOK
      // 
      simpleButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      simpleButtonOK.Location = new Point(237, 114);
      simpleButtonOK.Margin = new Padding(2);
      simpleButtonOK.Name = "simpleButtonOK";
      simpleButtonOK.Size = new Size(75, 23);
      simpleButtonOK.TabIndex = 6;
      simpleButtonOK.Text = "OK";
      simpleButtonOK.Click += simpleButtonOK_Click;
      // 
      // simpleButtonCancel
      // 
      simpleButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      simpleButtonCancel.DialogResult = DialogResult.Cancel;
      simpleButtonCancel.Location = new Point(315, 114);
      simpleButtonCancel.Margin = new Padding(2);
      simpleButtonCancel.Name = "simpleButtonCancel";
      simpleButtonCancel.Size = new Size(75, 23);
      simpleButtonCancel.TabIndex = 7;
      simpleButtonCancel.Text = "Cancel";
      // 
      // labelType
      // 
      labelType.Location = new Point(14, 81);
      labelType.Margin = new Padding(2);
      labelType.Name = "labelType";
      labelType.Size = new Size(24, 13);
      labelType.TabIndex = 4;
      labelType.Text = "Type";
      // 
      // labelDestination
      // 
      labelDestination.Location = new Point(14, 51);
      labelDestination.Margin = new Padding(2);
      labelDestination.Name = "labelDestination";
      labelDestination.Size = new Size(54, 13);
      labelDestination.TabIndex = 2;
      labelDestination.Text = "Destination";
      // 
      // labelItemToAdd
      // 
      labelItemToAdd.Location = new Point(14, 19);
      labelItemToAdd.Margin = new Padding(2);
      labelItemToAdd.Name = "labelItemToAdd";
      labelItemToAdd.Size = new Size(56, 13);
      labelItemToAdd.TabIndex = 0;
      labelItemToAdd.Text = "Item to add";
      // 
      // textBoxItemsToAdd
      // 
      textBoxItemsToAdd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      textBoxItemsToAdd.Location = new Point(121, 17);
      textBoxItemsToAdd.Name = "textBoxItemsToAdd";
      textBoxItemsToAdd.ReadOnly = true;
      textBoxItemsToAdd.Size = new Size(269, 21);
      textBoxItemsToAdd.TabIndex = 1;
      // 
      // popupContainerEditFolder
      // 
      popupContainerEditFolder.Location = new Point(121, 48);
      popupContainerEditFolder.Name = "popupContainerEditFolder";
      popupContainerEditFolder.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      popupContainerEditFolder.Size = new Size(269, 20);
      popupContainerEditFolder.TabIndex = 3;
      // 
      // AddCredentialsForm
      // 
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(399, 153);
      Controls.Add(popupContainerEditFolder);
      Controls.Add(radioGroupIsPrivate);
      Controls.Add(simpleButtonOK);
      Controls.Add(simpleButtonCancel);
      Controls.Add(labelType);
      Controls.Add(labelDestination);
      Controls.Add(labelItemToAdd);
      Controls.Add(textBoxItemsToAdd);
      DoubleBuffered = true;
      FormBorderStyle = FormBorderStyle.FixedSingle;
      HelpButton = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "AddCredentialsForm";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Add Credentials Form";
      ((ISupportInitialize)radioGroupIsPrivate.Properties).EndInit();
      ((ISupportInitialize)popupContainerEditFolder.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
