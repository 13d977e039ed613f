/*
 * Tests settings pages and item property pages end to end. Each test writes a starting object to
 * the store with SetProperties and opens the page through RoundTrip in an OptionsWindow or a
 * PropertiesWindow. A lambda then changes the page's controls as a user would, the window saves,
 * and the test reads the page's stored XML back as its registered data type to check it.
 * SettingsCases pairs each settings page with its stored object, edit and check, so one theory
 * covers them all; the facts cover a modal dialog, the General page, custom fields, credentials
 * and folder roles. Find, AddItem, SetProperties and AnswerDialog are inherited from
 * TempEnvironment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;
using CloudAdminHost;
using CommonHelper.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using prileno.vSIT2;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;
using P = CloudAdminAPI.BaseIds.NodeRolePropertyIds;

namespace CloudAdminCommon.Tests
{
    /// <summary>The pages that PlugInBase registers and no file held, through the Options and Properties windows.</summary>
    public class NewPagesTests : TempEnvironment
    {
        /// <summary>
        /// One row of the settings theory. Page is the property id that picks both the page and its
        /// store slot, and Stored is written before the window opens. Edit acts on the shown page
        /// control, and Check asserts on the object read back after saving. Edit defaults to a
        /// no-op lambda, so a case without an edit still runs.
        /// </summary>
        private sealed class Case
        {
            public Guid Page;
            public object Stored;
            public Action<Control> Edit = p => { };
            public Action<object> Check;
        }

        /// <summary>
        /// Encrypted once, when the type is initialised, so the Domains case can require the
        /// existing row's password to come back as exactly this string and not re-encrypted.
        /// </summary>
        private static readonly string Cipher = vSecureIT2.Encrypt("old");

        // Settings pages: the stored object, the user's edit on the page, and what the store holds after OK.
        private static readonly Dictionary<string, Case> SettingsCases = new Dictionary<string, Case>
        {
            ["Tags"] = new Case
            {
                Page = P.EnvironmentSettings_Tags, Stored = new TagSettings { Tags = new List<TagInfo> { new TagInfo { Tag = "prod" } } },
                Edit = p => AddRow(p, "gridControlTags", ("Tag", " dev ")),
                Check = o => Assert.Equal(new[] { "dev", "prod" }, ((TagSettings)o).Tags.Select(t => t.Tag)),
            },
            ["Domains"] = new Case
            {
                Page = P.EnvironmentSettings_Domain, Stored = new DomainSettings { Domains = new List<DomainInfo> { new DomainInfo { Domain = "old.example", Username = "u", Password = Cipher } } },
                Edit = p =>
                {
                    // The new row's password is typed into the separate password box, not into the
                    // grid; Check expects it stored so that Decrypt gives back "secret".
                    AddRow(p, "gridControlDomains", ("Domain", "corp.example"), ("Username", "admin"));
                    Find<TextEdit>(p, "textEditPassword").Text = "secret";
                },
                Check = o =>
                {
                    List<DomainInfo> d = ((DomainSettings)o).Domains;
                    // The first row was not edited, so its stored password must still equal Cipher
                    // exactly.
                    Assert.Equal(Cipher, d[0].Password);
                    Assert.Equal(("corp.example", "admin", "secret"), (d[1].Domain, d[1].Username, vSecureIT2.Decrypt(d[1].Password)));
                },
            },
            ["SysLog"] = new Case
            {
                Page = P.EnvironmentSettings_SysLogServers, Stored = new SysLogSettings { Format = 2, Servers = new List<SysLogServer> { new SysLogServer { Server = "log1", Port = "1514" } } },
                Edit = p =>
                {
                    // Only the activate flag, header text and a new row are edited; Format is left
                    // alone.
                    Find<CheckEdit>(p, "checkEditActivate").Checked = true;
                    Find<TextEdit>(p, "textEditHeaderFormat").Text = "{ts} {sev}";
                    // The port "abc" is not a number; Check expects this row to be saved with port
                    // 514.
                    AddRow(p, "gridControlServers", ("Server", "log2"), ("Port", "abc"));
                },
                Check = o =>
                {
                    var s = (SysLogSettings)o;
                    Assert.True(s.ActivateSysLog);
                    // Format 2 was never touched on the page, so it must survive the save next to
                    // the new header text.
                    Assert.Equal((2, "{ts} {sev}"), (s.Format, s.HeaderFormat));
                    // The existing row keeps 1514, and the new row's non-numeric port comes back
                    // as 514.
                    Assert.Equal(new[] { "log1:1514", "log2:514" }, s.Servers.Select(x => x.Server + ":" + x.Port));
                },
            },
            ["Variables"] = new Case
            {
                Page = P.UserSettings_Variables, Stored = new VariableSettings(),
                Edit = p => AddRow(p, "gridControlVariables", ("VarName", "Site"), ("VarValue", "eu-1")),
                Check = o => Assert.Equal("Site=eu-1", string.Join(";", ((VariableSettings)o).Variables.Select(v => v.VarName + "=" + v.VarValue))),
            },
            ["Favorites"] = new Case
            {
                Page = P.UserSettings_Favorites, Stored = new FavoritesSettings { ItalicFont = false, CustomColor = "#102030" },
                Edit = p => Find<CheckEdit>(p, "checkEditShowFavorites").Checked = false,
                Check = o => Assert.Equal((false, false, "#102030"), (((FavoritesSettings)o).ShowFavorites, ((FavoritesSettings)o).ItalicFont, ((FavoritesSettings)o).CustomColor)),
            },
            ["Network"] = new Case
            {
                Page = P.EnvironmentSettings_Network, Stored = new NetworkSettings(),
                Edit = p =>
                {
                    // Check expects WOLPort and WOLMethod to hold exactly these control values, 9
                    // and 1.
                    Find<SpinEdit>(p, "spinEditPort").Value = 9;
                    Find<ComboBoxEdit>(p, "comboBoxEditMethod").SelectedIndex = 1;
                },
                Check = o => Assert.Equal((9, 1), (((NetworkSettings)o).WOLPort, ((NetworkSettings)o).WOLMethod)),
            },
            ["AddCustomFields"] = new Case
            {
                Page = P.EnvironmentSettings_AddCustomFields, Stored = new AddCustomFieldProperties(),
                Edit = p => AddRow(p, "gridControlFields", ("FieldName", "Owner"), ("FieldValue", "IT")),
                Check = o => Assert.Equal("Owner=IT", string.Join(";", ((AddCustomFieldProperties)o).CustomFields.Select(f => f.FieldName + "=" + f.FieldValue))),
            },
            ["Connections"] = new Case
            {
                Page = P.UserSettings_Connections, Stored = new ConnectionSettings(),
                Edit = p =>
                {
                    // Both edits must land in one saved object: the flag as true and combo index 3
                    // as HoverConnectionTooltip.ServernameProtocol.
                    Find<CheckEdit>(p, "checkEditDoNotShowConnectedIcon").Checked = true;
                    Find<ComboBoxEdit>(p, "comboBoxEditTooltip").SelectedIndex = 3;
                },
                Check = o => Assert.Equal((true, ConnectionSettings.HoverConnectionTooltip.ServernameProtocol), (((ConnectionSettings)o).DoNotShowConnectedIconInTreeView, ((ConnectionSettings)o).ConnectionTooltip)),
            },
            ["Permissions"] = new Case
            {
                Page = P.EnvironmentSettings_Permissions, Stored = new PermissionsSettings { ActivatePermissions = true },
                Edit = p => Find<CheckEdit>(p, "checkEditNestedGroups").Checked = true,
                Check = o => Assert.Equal((true, true, false), (((PermissionsSettings)o).ActivatePermissions, ((PermissionsSettings)o).NestedGroups, ((PermissionsSettings)o).UseWindowsIdentity)),
            },
        };

        /// <summary>
        /// Each InlineData value is a key of SettingsCases; a name missing from the dictionary
        /// makes the lookup below throw KeyNotFoundException.
        /// </summary>
        [Theory]
        [InlineData("Tags"), InlineData("Domains"), InlineData("SysLog"), InlineData("Variables"), InlineData("Favorites"), InlineData("Network")]
        [InlineData("AddCustomFields"), InlineData("Connections"), InlineData("Permissions")]
        public void SettingsPageSavesItsEdit(string name)
        {
            Case c = SettingsCases[name];
            // Stored under the settings item so the page loads this object when it is shown.
            SetProperties(ConfigDataAccessor.SettingsId, c.Page, c.Stored);
            // Check receives the object deserialized from the store after the window saved.
            c.Check(RoundTrip(new OptionsWindow(), c.Page, c.Edit));
        }

        [Fact]
        public void IconIsAddedThroughTheCustomIconDialog()
        {
            // The Id of kept is compared after the save, to show the existing image stays the same
            // entry rather than being recreated.
            var kept = new SvgImageParams { Name = "Old" };
            SetProperties(ConfigDataAccessor.SettingsId, P.EnvironmentSettings_SvgImages, new SvgImageSettings { Images = new List<SvgImageParams> { kept } });

            var result = (SvgImageSettings)RoundTrip(new OptionsWindow(), P.EnvironmentSettings_SvgImages, p =>
            {
                // The dialog is modal: fill it in and press OK as a user would.
                AnswerDialog<CustomSvgImageDialog>(() => Find<SimpleButton>(p, "simpleButtonAdd").PerformClick(), dialog =>
                {
                    // OK starts disabled, before any description or text is entered.
                    Assert.False(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
                    Find<TextEdit>(dialog, "textEditDescription").Text = "Web";
                    Find<ButtonEdit>(dialog, "buttonEditCustomText").Text = "W";
                    // After the custom text is typed, the dialog is expected to hold a rendered
                    // preview and to flag its data as a custom image.
                    Assert.NotNull(Find<SvgImageBox>(dialog, "svgImageBox1").SvgImage);
                    Assert.True(dialog.SvgImageData.CustomImage);
                    Find<SimpleButton>(dialog, "simpleButtonOK").PerformClick();
                });
            });

            // The existing image, stored with only a Name, is expected back with Text "Abc", and
            // the added image follows it with the typed text.
            Assert.Equal(new[] { "Old:Abc", "Web:W" }, result.Images.Select(i => i.Name + ":" + i.Text));
            Assert.Equal(kept.Id, result.Images[0].Id);
        }

        [Fact]
        public void GeneralPageSavesNameDescriptionAndImage()
        {
            // A connection named server01 under the Connections root, whose General page is edited
            // below.
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "server01");
            RoundTrip(new PropertiesWindow(item), P.BaseProperties, p =>
            {
                // The surrounding spaces are deliberate; the stored name must be trimmed to
                // "server02".
                Find<TextEdit>(p, "textEditName").Text = " server02 ";
                Find<MemoEdit>(p, "memoEditDescription").Text = "web";
                Find<ImageComboBoxEdit>(p, "imageComboBoxEditImage").EditValue = BaseIds.ImageIds.KeyFile;
            });
            // Read from the data store rather than from item, so the check sees what the save
            // wrote; the parent must not have changed.
            BaseItem stored = DataAccessor.BaseItemGet(item.ItemId);
            Assert.Equal(("server02", "web", BaseIds.ImageIds.KeyFile, item.ParentItemId), (stored.Text, stored.Description, stored.ImageId, stored.ParentItemId));
        }

        [Fact]
        public void ItemCustomFieldsFollowTheEnvironmentsFields()
        {
            // The environment defines Site with an empty default and Owner with default IT, in
            // that order.
            SetProperties(ConfigDataAccessor.SettingsId, P.EnvironmentSettings_AddCustomFields, new AddCustomFieldProperties
            {
                CustomFields = new List<AddCustomFieldInfo> { Field("1", "Site", ""), Field("2", "Owner", "IT") }
            });
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "server01");
            // "Retired" is no longer defined: AddCustomFieldsParser drops it, and adds Owner with its default.
            SetProperties(item.ItemId, P.ItemAddCustomFields, new AddCustomFieldProperties { CustomFields = new List<AddCustomFieldInfo> { Field("9", "Retired", "x"), Field("1", "Site", "B") } });

            var result = (AddCustomFieldProperties)RoundTrip(new PropertiesWindow(item), P.ItemAddCustomFields, p =>
            {
                DataTable fields = (DataTable)Find<GridControl>(p, "gridControlFields").DataSource;
                // The grid shows the environment's fields in the environment's order, with Retired
                // gone and Owner added.
                Assert.Equal(new[] { "Site", "Owner" }, fields.Rows.Cast<DataRow>().Select(r => (string)r["FieldName"]));
                // Row 1 is Owner. Writing into the DataTable the grid is bound to is how this edit
                // reaches the page.
                fields.Rows[1]["FieldValue"] = "Ops";
            });

            // Site keeps the item's own value B, and Owner takes the value typed on the page.
            Assert.Equal("Site=B;Owner=Ops", string.Join(";", result.CustomFields.Select(f => f.FieldName + "=" + f.FieldValue)));
            // Editing the item's copy must leave the environment's default for Owner at IT.
            Assert.Equal("IT", ConfigDataAccessor.AddCustomFieldsSettings.CustomFields[1].FieldValue);
        }

        [Fact]
        public void ACustomFieldValueIsEditedInTheClickedCell()
        {
            SetProperties(ConfigDataAccessor.SettingsId, P.EnvironmentSettings_AddCustomFields, new AddCustomFieldProperties { CustomFields = new List<AddCustomFieldInfo> { Field("1", "Site", "") } });
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "server01");

            var result = (AddCustomFieldProperties)RoundTrip(new PropertiesWindow(item), P.ItemAddCustomFields, p =>
            {
                // The grid control is expected to host exactly one WinForms DataGridView, which
                // the rest of the edit drives directly.
                DataGridView grid = Find<GridControl>(p, "gridControlFields").Controls.OfType<DataGridView>().Single();
                // Column 1 of row 0 is the value cell of the Site row, and the click lands at its
                // centre.
                Rectangle value = grid.GetCellDisplayRectangle(1, 0, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, value.X + value.Width / 2, value.Y + value.Height / 2, 0);
                // OnMouseDown and OnMouseUp are protected, so reflection calls them to make a
                // click without a real mouse.
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                {
                    typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
                }
                // Runs the window messages queued by the click before the edit starts.
                Application.DoEvents();
                // BeginEdit returns false when the current cell cannot enter edit mode, so this
                // asserts that the clicked value cell is the one being edited.
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "B";
                // Commits the typed text into the bound row before RoundTrip saves the window.
                grid.EndEdit();
            });

            Assert.Equal("Site=B", string.Join(";", result.CustomFields.Select(f => f.FieldName + "=" + f.FieldValue)));
        }

        [Fact]
        public void CredentialPasswordIsKeptThroughVSecureIT2()
        {
            BaseItem item = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            // The byte array stored as the password; it is compared element by element after the
            // first save.
            byte[] old = vSecureIT2.SetClearTextPassword("old");
            SetProperties(item.ItemId, P.CredentialProperties, new CredentialsProperties { Username = "admin", Password = old });

            // Unchanged, the stored bytes stay; a new password is stored encrypted with its date.
            var same = (CredentialsProperties)RoundTrip(new PropertiesWindow(item), P.CredentialProperties, p => Find<TextEdit>(p, "textEditDomain").Text = "corp");
            Assert.Equal(old, same.Password);
            // Only the domain changed, so PwLastModified stays at its default value.
            Assert.Equal(("corp", default(DateTime)), (same.Domain, same.PwLastModified));

            // This round trip loads what the first one saved, which is why Domain "corp" is still
            // expected.
            var changed = (CredentialsProperties)RoundTrip(new PropertiesWindow(item), P.CredentialProperties, p => Find<TextEdit>(p, "textEditPassword").Text = "new");
            Assert.Equal(("new", "admin", "corp"), (vSecureIT2.GetClearTextPassword(changed.Password), changed.Username, changed.Domain));
            Assert.NotEqual(default(DateTime), changed.PwLastModified);
        }

        [Fact]
        public void FolderRolesAreChosenFromTheRegisteredRoles()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "folder");
            // A role id that no registered role has, to show that unknown saved roles survive the
            // save.
            Guid notLoaded = Guid.NewGuid();
            SetProperties(folder.ItemId, P.BaseRoles, new List<Guid> { notLoaded });

            var roles = (List<Guid>)RoundTrip(new PropertiesWindow(folder), P.BaseRoles, p =>
            {
                ListBoxControl list = Find<ListBoxControl>(p, "listBoxControlRoles");
                // Roles shown always and the settings roles are not offered.
                Assert.Equal(new[] { BaseIds.NodeRoleIds.KeyFiles, BaseIds.NodeRoleIds.Credentials }, list.Items.Cast<INodeRole>().Select(r => r.NodeRoleId));
                // Index 1 of the offered list is Credentials.
                list.SetSelected(1, true);
            });

            // The unknown role keeps its first place, and the selected role is appended after it.
            Assert.Equal(new[] { notLoaded, BaseIds.NodeRoleIds.Credentials }, roles);
        }

        private static AddCustomFieldInfo Field(string id, string name, string value)
        {
            return new AddCustomFieldInfo { FieldId = id, FieldName = name, FieldValue = value };
        }

        /// <summary>Opens the page in the window, lets edit change it, presses Apply and returns what the store then holds for the page.</summary>
        private static object RoundTrip(PagesWindow window, Guid pageId, Action<Control> edit)
        {
            // Read before the using block disposes the window.
            IBaseItem item = window.Item;
            // Options pages are stored under the Settings node type and property pages under the
            // item's own node type; PropertiesGet needs the matching id.
            Guid nodeTypeId = window is OptionsWindow ? BaseIds.NodeTypeIds.Settings : item.NodeTypeId;
            using (window)
            {
                // Shown first so that the window's pages exist and are loaded before ShowPage is
                // called.
                window.Show();
                Control page = window.ShowPage(pageId);
                // The shown page must implement IPropertiesControl.
                Assert.IsAssignableFrom<IPropertiesControl>(page);
                edit(page);
                // Saves while the window is still alive; the store is read after disposal below.
                window.Save(false, true);
            }
            // The page id's registered PropertyDataType sets the type used to deserialize the
            // stored XML.
            Type type = NodeRolePropertiesAccessor.GetNodeTypeProperty(pageId).PropertyDataType;
            return SerializerFunctions.GetObjectFromXmlString(type, DataAccessor.PropertiesGet(item.ItemId, nodeTypeId, pageId));
        }

        /// <summary>Presses the page's Add button and types the values into the new row.</summary>
        private static void AddRow(Control page, string grid, params (string Field, string Value)[] cells)
        {
            // Add is expected to append a row to the grid's DataTable, so the loop writes into the
            // last row.
            Find<SimpleButton>(page, "simpleButtonAdd").PerformClick();
            DataTable table = (DataTable)Find<GridControl>(page, grid).DataSource;
            foreach (var cell in cells)
            {
                // Values go into the bound DataTable, not through the grid's editors.
                table.Rows[table.Rows.Count - 1][cell.Field] = cell.Value;
            }
        }
    }
}
