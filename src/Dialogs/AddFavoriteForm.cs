/*
 * Shows a dialog that creates a favorites link to one given item under a folder the user picks.
 * The constructor loads the favorites folders into the popup, selects the favorites root and runs
 * the folder check, so OK and the private/public choice fit the starting folder. That check
 * enables OK only when a folder is selected and the user holds the needed right on it, and it
 * forces private for private folders. OK saves the new link through DataAccessor, refreshes the
 * folder's children in the tree and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CloudAdminCommon.Config;
using IBaseItem = CloudAdminAPI.Interfaces.IBaseItem;

namespace CloudAdminCommon.Dialogs
{
  /// <summary>
  /// Adds an item (a connection or a connections folder) to the favorites: a favorites link to it
  /// in the favorites root or a favorites folder, private or public.
  /// </summary>
  public class AddFavoriteForm : XtraForm
  {
    private readonly PopupEditTreeListHelper popupFolderHelper;
    /// <summary>
    /// Target of the link; its Text and ItemId are copied into the new item when OK is pressed.
    /// </summary>
    private readonly IBaseItem m_Item;

    private IContainer components;
    private RadioGroup radioGroupIsPrivate;
    private SimpleButton simpleButtonOK;
    private SimpleButton simpleButtonCancel;
    private LabelControl labelType;
    private LabelControl labelDestination;
    private LabelControl labelItemToAdd;
    private TextBox textBoxItemsToAdd;
    private PopupContainerEdit popupContainerEditFolder;

    public AddFavoriteForm(IBaseItem item)
    {
      InitializeComponent();

      m_Item = item;

      LocalizeControls();
      popupFolderHelper = new PopupEditTreeListHelper(popupContainerEditFolder);
      // Subscribed before LoadContent so that selecting the favorites root there already runs the
      // folder check.
      popupContainerEditFolder.EditValueChanged += PopupContainerEditFolder_EditValueChanged;
      LoadContent();

      radioGroupIsPrivate.EditValueChanged += RadioGroupIsPrivate_EditValueChanged;
      // The radio handler is wired only after LoadContent, so this direct call runs the check once
      // more with the final radio state.
      RadioGroupIsPrivate_EditValueChanged(null, null);

      HelpButtonClicked += AddFavoriteForm_HelpButtonClicked;
      HelpRequested += AddFavoriteForm_HelpRequested;
    }

    private void PopupContainerEditFolder_EditValueChanged(object sender, EventArgs e)
    {
      // The helper turns the root id set at load into its item, so the value is an item or null.
      IBaseItem folder = popupContainerEditFolder.EditValue as IBaseItem;

      var allowed = false;
      if (folder != null)
      {
        // A private folder needs the _CreateSubItems_ right, any other folder the _Private_ right.
        if (folder.Private)
          allowed = DataAccessor.SecurityItemIsAllowedForIdent(folder, "_CreateSubItems_");
        else
          allowed = DataAccessor.SecurityItemIsAllowedForIdent(folder, "_Private_");
      }

      if (!allowed)
      {
        // Without a folder or the right, only OK changes; the radio group keeps its current state.
        simpleButtonOK.Enabled = false;
        return;
      }
      simpleButtonOK.Enabled = true;

      if (folder.Private)
      {
        radioGroupIsPrivate.EditValue = true;
        radioGroupIsPrivate.Enabled = false;
      }
      else
      {
        // In a Team environment the choice stays locked on private, as LoadContent set it.
        radioGroupIsPrivate.Enabled = EnvironmentAccessor.CurrentEnvironment.EnvironmentType != EnvironmentTypes.Team;
      }
    }

    private void RadioGroupIsPrivate_EditValueChanged(object sender, EventArgs e)
    {
      PopupContainerEditFolder_EditValueChanged(null, null);
    }

    private void AddFavoriteForm_HelpButtonClicked(object sender, CancelEventArgs e)
    {
      // Cancelling stops the form from entering the question-mark help mode; the null check covers
      // the forwarded call from the F1 handler.
      if (e != null)
        e.Cancel = true;
      HelpFileCaller.OpenHelpTopic(HelpTopicIds.FAVORITES_OPTIONS);
    }

    private void AddFavoriteForm_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      AddFavoriteForm_HelpButtonClicked(null, null);
    }

    private void LocalizeControls()
    {
      IconOptions.SvgImage = CloudAdminResources.SvgImages.Favorites_Root;
      labelDestination.Text = Resources.AddFavorites_Destination;
      labelItemToAdd.Text = Resources.AddFavorites_ItemToAdd;
      labelType.Text = Resources.AddFavorites_Type;
      // Item 0 holds true and item 1 false, as added in InitializeComponent, so these labels must
      // follow that order.
      radioGroupIsPrivate.Properties.Items[0].Description = Resources.AddFavorites_Private;
      radioGroupIsPrivate.Properties.Items[1].Description = Resources.AddFavorites_Public;
      simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
      simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
    }

    private void LoadContent()
    {
      textBoxItemsToAdd.Text = m_Item.Text;

      if (EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.Team)
      {
        radioGroupIsPrivate.EditValue = true;
        radioGroupIsPrivate.Enabled = false;
      }
      popupFolderHelper.LoadOnlyFolders(NodeTypeIds.FolderFavorites, true, ConfigDataAccessor.FavoritesSettings.ExpandFoldersInAdd);
      popupContainerEditFolder.EditValue = ConnectionManager.ID_FAVORITES_ROOT;
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      // OK is enabled only after the folder check found an item, so this cast receives a folder.
      var folder = (IBaseItem)popupContainerEditFolder.EditValue;

      // The link keeps its target's id in ExternalId; the tree shows the target's text and image.
      var newItem = new CloudAdminAPI.DataObjects.BaseItem
      {
        ItemId = Guid.NewGuid(),
        ParentItemId = folder.ItemId,
        Text = m_Item.Text,
        ExternalId = m_Item.ItemId.ToString(),
        Private = (bool)radioGroupIsPrivate.EditValue,
        NodeTypeId = NodeTypeIds.FavoritesLink,
        ImageId = ImageIds.RootLinkedItems
      };

      // A private link is owned by the current user; a public one gets Guid.Empty as its user id.
      newItem.UserId = newItem.Private ? DataAccessor.UserId : Guid.Empty;
      DataAccessor.BaseItemSet(newItem);

      // Refreshes the destination so the new favorite appears in the tree.
      CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.RefreshNodeChilds(folder);
      Close();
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
      // AddFavoriteForm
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
      Name = "AddFavoriteForm";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Add to favorites";
      ((ISupportInitialize)radioGroupIsPrivate.Properties).EndInit();
      ((ISupportInitialize)popupContainerEditFolder.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
