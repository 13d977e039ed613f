/*
 * Tests the properties pages of tree items through a PropertiesWindow, acting as a user would.
 * Most tests use EditAndSave: store starting properties, open the window at one page, change its
 * editors, save, and check what was written back to the store. Other tests check which pages a
 * window lists, key filtering on editors, multi-edit tags, removing a security group, and
 * read-only locking. Tests share state only through the store and the message list from
 * PagesTestBase, so each one sets up the items and settings it needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Roles;
using CloudAdminHost;
using CommonUIHelper.KeyValue;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    /// <summary>
    /// Each test creates the tree items it uses under the root folders given by RootItemIds, so no
    /// test depends on another test's items.
    /// </summary>
    public class ItemPagesTests : PagesTestBase
    {
        /// <summary>Opens the item's page in its Properties window, edits it and saves; returns what is stored.</summary>
        private static T EditAndSave<T>(BaseItem item, Guid propertiesId, object stored, Action<Control> edit)
        {
            // A null stored value skips seeding, so the page opens with whatever the item already
            // holds, as the MAC address test relies on.
            if (stored != null)
            {
                SetProperties(item.ItemId, propertiesId, stored);
            }
            using (var window = new PropertiesWindow(item))
            {
                // The edit callback gets the control returned by ShowPage and runs before saving,
                // so its assertions see the values the page loaded from the store.
                edit(window.ShowPage(propertiesId));
                window.Save(false, true);
            }
            // Reading back happens after the window is disposed and uses the same item and
            // properties id, so the result is what the save persisted, not what the page still
            // shows.
            return Read<T>(item.ItemId, propertiesId);
        }

        [Fact]
        public void ItemPropertiesListTheirPagesAndTheShowAlwaysOnesOnce()
        {
            using (var window = new PropertiesWindow(AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv")))
            {
                Guid[] ids = { BaseIds.NodeRolePropertyIds.ConnectionProperties, BaseIds.NodeRolePropertyIds.BaseDisplay, BaseIds.NodeRolePropertyIds.ConnectionPrePostApp, BaseIds.NodeRolePropertyIds.BaseSecurity };
                // Assert.Single fails on zero or on two matches, so each of these four pages must
                // be listed exactly once, with no duplicates.
                Assert.All(ids, id => Assert.Single(window.Pages, p => p.RolePropertiesId == id));
                // The folder-only page must not be listed for a plain connection.
                Assert.DoesNotContain(window.Pages, p => p.RolePropertiesId == BaseIds.NodeRolePropertyIds.FolderConnection);
            }
            // A page registered for several node types (the display page: folders and connections) shows for both, not for a credential.
            using (var window = new PropertiesWindow(AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "dir")))
                Assert.Contains(window.Pages, p => p.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseDisplay);
            // A credential item is not one of the display page's node types, so that page must be
            // absent.
            using (var window = new PropertiesWindow(AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "cred")))
                Assert.DoesNotContain(window.Pages, p => p.RolePropertiesId == BaseIds.NodeRolePropertyIds.BaseDisplay);
        }

        [Fact]
        public void BaseConnectionShowsItsDataDropsUnknownTagsAndSaves()
        {
            // The settings item defines "web" as the only known tag, so any other tag on a
            // connection is unknown.
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tags, new TagSettings { Tags = new List<TagInfo> { new TagInfo { Tag = "web" } } });
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            // "ghost" is not in the tag settings, so the page is expected to drop it when it loads
            // or saves.
            var saved = EditAndSave<ConnectionProperties>(item, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Destination = "a.example", Tags = "web,ghost" }, page =>
            {
                Assert.Equal("a.example", Find<TextEdit>(page, "textBoxDestination").Text);
                Find<TextEdit>(page, "textBoxDestination").Text = "b.example";
            });
            Assert.Equal("b.example", saved.Destination);
            // "web,ghost" comes back as "web": the known tag is kept and the unknown one is
            // removed.
            Assert.Equal("web", saved.Tags);
            // Exactly one message text is recorded during the whole test.
            Assert.Single(Messages.Texts);
        }

        [Fact]
        public void BaseConnectionTakesOnlyHexKeysForTheMacAndDropsEmptyCustomFieldsFromMultiEdit()
        {
            var page = new BaseConnection();
            Control mac = Find<Control>(page, "textEditMac");
            // G is not a hex digit and minus is not accepted, so both keys are suppressed; A and
            // NumPad5 are hex digits and get through.
            Assert.True(KeyDown(mac, Keys.G).SuppressKeyPress);
            Assert.True(KeyDown(mac, Keys.OemMinus).SuppressKeyPress);
            Assert.False(KeyDown(mac, Keys.A).SuppressKeyPress);
            Assert.False(KeyDown(mac, Keys.NumPad5).SuppressKeyPress);
            // With multi-edit on, checkEditMulti1 has an empty tag and checkEdit1 is tagged for
            // BaseDestination.
            page.MultiEdit = true;
            Assert.Equal(string.Empty, Find<CheckEdit>(page, "checkEditMulti1").Tag);
            Assert.Equal("MultiEdit:BaseDestination", Find<CheckEdit>(page, "checkEdit1").Tag);

            var target = new ConnectionProperties { Destination = "old", Url = "keep" };
            // Only "BaseDestination" is in the tag list, so Destination takes "new" while Url
            // keeps "keep" instead of "other".
            target.CustomizeWithMultiEditTags(new ConnectionProperties { Destination = "new", Url = "other" }, new List<string> { "BaseDestination" });
            Assert.Equal(("new", "keep"), (target.Destination, target.Url));
        }

        [Fact]
        public void MacAddressGetsItsSeparatorsWhileTheHexDigitsAreTyped()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            var saved = EditAndSave<ConnectionProperties>(item, BaseIds.NodeRolePropertyIds.ConnectionProperties, null, page =>
            {
                TextEdit mac = Find<TextEdit>(page, "textEditMac");
                // The form is shown and the editor focused so that typed text goes through the
                // editor as it would in a live form.
                page.FindForm().Show();
                mac.Focus();
                // 'z' is not a hex digit and is dropped; the twelve hex digits that follow are
                // grouped in pairs with colons between them.
                foreach (char c in "z001A2B3C4D5E")
                {
                    mac.SelectedText = c.ToString();
                }
                // Twelve digits give six pairs and five colons: 00:1A:2B:3C:4D:5E.
                Assert.Equal("00:1A:2B:3C:4D:5E", mac.Text);
            });
            Assert.Equal("00:1A:2B:3C:4D:5E", saved.MacAddress);
        }

        [Fact]
        public void BaseDisplayTakesDigitsOnlyAndSavesTheSize()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            // The stored width of 1024 must show as text when the page loads.
            var saved = EditAndSave<DisplayProperties>(item, BaseIds.NodeRolePropertyIds.BaseDisplay, new DisplayProperties { ResolutionX = 1024 }, page =>
            {
                TextEdit width = Find<TextEdit>(page, "textEditWidth");
                Assert.Equal("1024", width.Text);
                // Type reports whether the character was accepted: '-' is refused and '8' is
                // accepted.
                Assert.False(Type(width, '-'));
                Assert.True(Type(width, '8'));
                width.Text = "1280";
            });
            Assert.Equal(1280, saved.ResolutionX);
        }

        [Fact]
        public void FolderConnectionSavesTheDoubleClickAction()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Servers");
            var saved = EditAndSave<FolderConnectionProperties>(folder, BaseIds.NodeRolePropertyIds.FolderConnection, new FolderConnectionProperties { DoubleClickAction = DoubleClickAction.ConnectNone }, page =>
            {
                ComboBoxEdit combo = Find<ComboBoxEdit>(page, "comboBoxEditDoubleClick");
                Assert.Equal((int)DoubleClickAction.ConnectNone, ((KeyValueIntString)combo.SelectedItem).Key);
                // The index is looked up by enum key instead of a fixed position, so the test does
                // not depend on the order of the combo items.
                combo.SelectedIndex = combo.Properties.Items.Cast<KeyValueIntString>().ToList().FindIndex(i => i.Key == (int)DoubleClickAction.ConnectDynamicPort);
            });
            Assert.Equal(DoubleClickAction.ConnectDynamicPort, saved.DoubleClickAction);
            // A FolderConnection page that has not been loaded reports Default, not the value
            // stored for the folder.
            using (var unloaded = new FolderConnection())
            {
                Assert.Equal(DoubleClickAction.Default, ((FolderConnectionProperties)unloaded.Properties).DoubleClickAction);
            }
        }

        [Fact]
        public void PrePostActionsPickTheApplicationsFromThePopupTree()
        {
            BaseItem first = AddItem(RootItemIds.Applications, BaseIds.NodeTypeIds.Application, "notepad");
            BaseItem second = AddItem(RootItemIds.Applications, BaseIds.NodeTypeIds.Application, "calc");
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            // The pre-start application is seeded with the first application's id, so the popup
            // shows "notepad".
            var saved = EditAndSave<ConnectionPrePostAppProperties>(item, BaseIds.NodeRolePropertyIds.ConnectionPrePostApp, new ConnectionPrePostAppProperties { PreStartAppId = first.ItemId }, page =>
            {
                PopupContainerEdit pre = Find<PopupContainerEdit>(page, "popupContainerEditPreStartApp");
                Assert.Equal("notepad", pre.Text);
                // The popup tree lists "calc" as a child of a top-level node, not as a top-level
                // node itself.
                Assert.Contains(pre.Properties.PopupControl.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>(), n => n.Nodes.Cast<TreeNode>().Any(c => c.Text == "calc"));
                // Setting EditValue to an item id is enough to change the saved PreStartAppId.
                pre.EditValue = second.ItemId;
            });
            Assert.Equal(second.ItemId, saved.PreStartAppId);
        }

        [Fact]
        public void BaseAssignCredentialsShowsTheCredentialAndSaves()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            // The item is given the credentials role before the window opens.
            SetProperties(item.ItemId, BaseIds.NodeRolePropertyIds.BaseRoles, new List<Guid> { BaseIds.NodeRoleIds.Credentials });
            var saved = EditAndSave<AssignedCredentialsProperties>(item, BaseIds.NodeRolePropertyIds.CredAssignment, new AssignedCredentialsProperties { CredentialsId = cred.ItemId }, page =>
            {
                // The popup's EditValue holds an item object whose ItemId is the stored
                // credential, and the edit button is enabled for it.
                Assert.Equal(cred.ItemId, ((IBaseItem)Find<PopupContainerEdit>(page, "popupContainerEditCreds").EditValue).ItemId);
                Assert.True(Find<SimpleButton>(page, "simpleButtonEdit").Enabled);
                Find<CheckEdit>(page, "checkEditSSO").Checked = true;
            });
            Assert.Equal((cred.ItemId, true), (saved.CredentialsId, saved.SSO));
        }

        [Fact]
        public void ViewCapturesTheChosenNavigationView()
        {
            // The current navigation view is set here, so capturing must copy FIND and "srv*"
            // rather than keep the stored values.
            Desktop.SetCurrentNavigationView(ViewType.FIND, "srv*");
            BaseItem view = AddItem(RootItemIds.Views, BaseIds.NodeTypeIds.View, "Find srv");
            // The stored FILTER and "x" must both be replaced by the capture.
            var saved = EditAndSave<ViewProperties>(view, BaseIds.NodeRolePropertyIds.View_General, new ViewProperties { ViewType = ViewType.FILTER, Data = "x" }, page =>
            {
                Find<RadioGroup>(page, "radioGroupType").EditValue = (int)ViewType.FIND;
                Click(Find<SimpleButton>(page, "simpleButtonCapture"));
            });
            Assert.Equal((ViewType.FIND, "srv*"), (saved.ViewType, saved.Data));
        }

        [Fact]
        public void ItemSecurityRemovesAGroup()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            Guid group = Guid.NewGuid();
            // The item starts with one group assignment that has one security identifier.
            DataAccessor.ActiveData.SecurityGroupAssignmentsSet(item.ItemId, new List<SecurityGroupAssignments> { new SecurityGroupAssignments { ItemId = item.ItemId, GroupId = group, SecurityIdents = new List<string> { "Connection_Read_" } } });
            using (var window = new PropertiesWindow(item))
            {
                Control page = window.ShowPage(BaseIds.NodeRolePropertyIds.BaseSecurity);
                // GridView is a component and not a child control, so it is fetched with Field;
                // row handle 1 is focused before Remove is clicked.
                Field<GridView>(page, "gridView1").FocusedRowHandle = 1;
                Click(Find<SimpleButton>(page, "simpleButtonRemove"));
                window.Save(false, true);
            }
            // After the removal is saved, the item has no group assignments left.
            Assert.Empty(DataAccessor.ActiveData.SecurityGroupAssignmentsGet(item.ItemId));
        }

        [Fact]
        public void TheAddressButtonRefusesAWrongAddressAndTakesTheCheckedOnes()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            // Captured inside the dialog callback and checked only after the window is saved and
            // closed.
            bool refused = false;
            var saved = EditAndSave<ConnectionProperties>(item, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { IpAddress = "10.0.0.1" }, page =>
            {
                // The address dialog is modal: type a wrong address and press OK, then correct it, as a user would.
                AnswerDialog<MultipleIpAddressDialog>(() => Click(Find<ButtonEdit>(page, "buttonEditIp").Controls.OfType<Button>().Single()), dialog =>
                {
                    // The multiline box takes the additional addresses, one per line.
                    TextBox additional = dialog.Controls.OfType<TextBox>().Single(t => t.Multiline);
                    additional.Text = "10.0.0.2\r\nnonsense";
                    Click(dialog.AcceptButton as Control);
                    // With "nonsense" in the list, pressing OK must leave the dialog without an OK
                    // result, so it stays open for correction.
                    refused = dialog.DialogResult != DialogResult.OK;
                    additional.Text = "10.0.0.2\r\n10.0.0.3";
                    // The second OK has two valid lines, so the dialog accepts them.
                    Click(dialog.AcceptButton as Control);
                });
            });
            Assert.True(refused);
            // The message about the refused list names the bad entry.
            Assert.Contains(Messages.Texts, t => t.Contains("nonsense"));
            Assert.Equal(("10.0.0.1", "10.0.0.2 10.0.0.3"), (saved.IpAddress, string.Join(" ", saved.AdditionalIp)));
        }

        [Fact]
        public void ReadOnlyItemPagesLockTheirEditors()
        {
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "srv");
            SetProperties(item.ItemId, BaseIds.NodeRolePropertyIds.BaseRoles, new List<Guid> { BaseIds.NodeRoleIds.Credentials });
            // The window is created read-only before any page is shown.
            using (var window = new PropertiesWindow(item) { ReadOnly = true })
            {
                // The credentials role is set in advance so the assignment page is available, and
                // its credential picker is disabled.
                Assert.False(Find<PopupContainerEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.CredAssignment), "popupContainerEditCreds").Enabled);
                // On the security page, the Add button is disabled as well.
                Assert.False(Find<SimpleButton>(window.ShowPage(BaseIds.NodeRolePropertyIds.BaseSecurity), "simpleButtonAdd").Enabled);
            }
        }
    }
}
