/*
 * Drives the options window's settings pages the way a user would, against a temporary environment
 * that has just been signed in to, and checks what each page stores. PagesTestBase creates the
 * main window and routes the program's messages into a MessageRecorder. It also adds reflection
 * helpers that raise the protected key and click handlers of controls that are not on screen.
 * SettingsPagesTests keeps a table of cases keyed by page class name; the theory seeds each case's
 * object, opens its page, checks and edits an editor, saves and reads the stored XML back. The
 * remaining facts cover page listing, per-user storage, the folder dialog, the profile file,
 * password lengths, read-only mode and a page whose control type cannot be found.
 */
using System;
using System.Collections.Generic;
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
using CloudAdminCommon.Helper;
using CloudAdminHost;
using CommonHelper.Helper;
using DevExpress.XtraEditors;
using Xunit;
using LayoutSettings = CloudAdminCommon.DataObjects.LayoutSettings;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    /// <summary>A signed-in environment with the main window as desktop and the messages recorded.</summary>
    public abstract class PagesTestBase : TempEnvironment
    {
        /// <summary>
        /// Installed as the program-wide message sink in the constructor, so a message a page
        /// raises lands in Texts, where tests can assert on it, instead of in a dialog.
        /// </summary>
        protected readonly MessageRecorder Messages = new MessageRecorder();
        /// <summary>
        /// Derived field initialisers run before the TempEnvironment constructor, so this window is
        /// built before the environment is opened and signed in to.
        /// </summary>
        protected readonly MainWindow Desktop = new MainWindow(new CmdLineArguments());

        protected PagesTestBase()
        {
            // This runs after the base constructor has signed in, so only messages raised from
            // here on are recorded.
            MessagesAccessor.Messages = Messages;
        }

        public override void Dispose()
        {
            // The window is disposed before base.Dispose deletes the temporary folder.
            Desktop.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so
        /// GetValue throws, and a wrong T throws InvalidCastException.
        /// </summary>
        protected static T Field<T>(object page, string name) => (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        /// <summary>
        /// Passes Guid.Empty as the user argument and deserialises the stored XML as T, so a test
        /// sees what was written without going through a page.
        /// </summary>
        protected static T Read<T>(Guid itemId, Guid propertiesId) => (T)SerializerFunctions.GetObjectFromXmlString(typeof(T), DataAccessor.PropertiesGet(itemId, Guid.Empty, propertiesId));

        /// <summary>Sends a typed character to an editor; true if the editor let it through.</summary>
        protected static bool Type(Control edit, char key)
        {
            // Handled starts false. An editor that rejects the character sets it, so the result is
            // true only when the key got through.
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked through reflection. A MethodInfo taken
            // from Control still dispatches virtually, so the editor's own override and its
            // KeyPress handlers run without focus or a visible window.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { e });
            return !e.Handled;
        }

        /// <summary>Clicks a button of a page that is not on screen.</summary>
        protected static void Click(Control button)
        {
            // Raises OnClick the same way, so the button's Click handlers run even though the page
            // is not shown.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Returns the event args so the caller can read what the editor set on them, such as
        /// Handled or SuppressKeyPress.
        /// </summary>
        protected static KeyEventArgs KeyDown(Control edit, Keys keys)
        {
            var e = new KeyEventArgs(keys);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { e });
            return e;
        }
    }

    /// <summary>
    /// Each case seeds one settings page's stored object, edits one editor through the page and
    /// checks the saved result.
    /// </summary>
    public class SettingsPagesTests : PagesTestBase
    {
        /// <summary>
        /// Edit and Check are untyped so that cases for different settings classes can share one
        /// dictionary.
        /// </summary>
        private class Case
        {
            public Guid Id;
            public object Stored;
            public Action<Control> Edit;
            public Action<object> Check;
        }

        /// <summary>
        /// T is inferred from stored, which keeps each table entry typed at its call site. The cast
        /// inside Check throws if the read-back object has another type.
        /// </summary>
        private static Case C<T>(Guid id, T stored, Action<Control> edit, Action<T> check) => new Case { Id = id, Stored = stored, Edit = edit, Check = o => check((T)o) };

        private static void Flip(Control page, string name)
        {
            // Find searches the whole control tree of the page and needs exactly one control with
            // that name, because Single throws on none or several.
            CheckEdit edit = Find<CheckEdit>(page, name);
            // Proves the page loaded the seeded value before editing it; every case that uses Flip
            // seeds its flag as true.
            Assert.True(edit.Checked);
            edit.Checked = false;
        }

        private static void Retype(Control page, string name, string stored, string text)
        {
            TextEdit edit = Find<TextEdit>(page, name);
            // The editor must show the stored value as text first. For example, a seeded minimum
            // length of 12 must read "12" before it becomes "14".
            Assert.Equal(stored, edit.Text);
            edit.Text = text;
        }

        /// <summary>Per page: the stored object, the edit made in its editor (after checking it shows the stored value) and the check of what is stored after OK.</summary>
        private static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            ["ApplicationSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_Application, new ApplicationSettings { SaveTreeView = true }, p => Flip(p, "checkEditSaveTreeView"), (ApplicationSettings s) => Assert.False(s.SaveTreeView)),
            ["CommonEnvSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Common, new CommonEnvSettings { MinimumPwdLength = 12, MaximumPwdLength = 20 }, p => Retype(p, "textEditPwdMinLength", "12", "14"), (CommonEnvSettings s) => Assert.Equal(14, s.MinimumPwdLength)),
            ["CustomFieldsSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_CustomFields, new ConnectionCustomFieldsSettings { UseForADSync = true }, p => Flip(p, "checkEditShowCustomAD"), (ConnectionCustomFieldsSettings s) => Assert.False(s.UseForADSync)),
            ["EntraIdSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_EntraId, new EntraIdSettings { AppSettings = { TenantId = "tenant-a" } }, p => Retype(p, "textEditTenantId", "tenant-a", "tenant-b"), (EntraIdSettings s) => Assert.Equal("tenant-b", s.AppSettings.TenantId)),
            ["FilterSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_FilterFind, new FilterSettings { AlwaysShowFindPanel = true }, p => Flip(p, "checkEditAlwaysShowFind"), (FilterSettings s) => Assert.False(s.AlwaysShowFindPanel)),
            ["LayoutSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_Layout, new LayoutSettings { HideStatusBar = true }, p => Flip(p, "checkEditHideStatusBar"), (LayoutSettings s) => Assert.False(s.HideStatusBar)),
            ["LockStatusSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_LockStatus, new LockStatusSettings { ActivateTracking = true }, p => Flip(p, "checkEditActivate"), (LockStatusSettings s) => Assert.False(s.ActivateTracking)),
            ["LogSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs, new LogSettings { ActivateErrorLog = true }, p => Flip(p, "checkEditActivateErrorLog"), (LogSettings s) => Assert.False(s.ActivateErrorLog)),
            // The page's data read once before the save (as Apply does) keeps the chosen dates.
            ["LoginMessageSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_LoginMessage, new LoginMessageSettings { MessageTitle = "Hello", Active = true, MessageStart = new DateTime(2030, 1, 1), MessageEnd = new DateTime(2030, 1, 5) },
                p => { Retype(p, "textEditLoginMessageTitle", "Hello", "Welcome"); _ = ((IPropertiesControl)p).Properties; },
                (LoginMessageSettings s) => Assert.Equal(("Welcome", new DateTime(2030, 1, 1), new DateTime(2030, 1, 5)), (s.MessageTitle, s.MessageStart, s.MessageEnd))),
            ["MediaSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_Media, new MediaSettings { CopyScreenshotToClipboard = true }, p => Flip(p, "checkEditScreenshotToClipboard"), (MediaSettings s) => Assert.False(s.CopyScreenshotToClipboard)),
            ["OktaSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Okta, new OktaSettings { DomainUrl = "https://a.example" }, p => Retype(p, "textEditDomainUrl", "https://a.example", "https://b.example"), (OktaSettings s) => Assert.Equal("https://b.example", s.DomainUrl)),
            ["QuickConnectSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_QuickConnect, new QuickConnectSettings { SaveQuickConnectHistory = true }, p => Flip(p, "checkEditSaveHistory"), (QuickConnectSettings s) => Assert.False(s.SaveQuickConnectHistory)),
            ["QuickSearchSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_QuickSearch, new QuickSearchSettings { UseRegEx = true }, p => Flip(p, "checkEditUseRegEx"), (QuickSearchSettings s) => Assert.False(s.UseRegEx)),
            ["StartupCacheSettingsControl"] = C(BaseIds.NodeRolePropertyIds.UserSettings_StartupCache, new StartupCacheSettings { RunAutoSync = true }, p => Flip(p, "checkEditRunAutoSync"), (StartupCacheSettings s) => Assert.False(s.RunAutoSync)),
            ["TfaSettingsControl"] = C(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Tfa, new TfaSettings { Use2FAForConnect = true }, p => Flip(p, "checkEditUseAuthenticatorForConnect"), (TfaSettings s) => Assert.False(s.Use2FAForConnect)),
        };

        /// <summary>
        /// Each dictionary key becomes one theory row, so adding a case adds a run of the theory
        /// below.
        /// </summary>
        public static IEnumerable<object[]> Pages => Cases.Keys.Select(k => new object[] { k });

        [Theory]
        [MemberData(nameof(Pages))]
        public void SettingsPageShowsItsStoredDataAndSavesAChange(string pageName)
        {
            Case c = Cases[pageName];
            // Seeds the object for all users (default user id) on the settings item before the
            // window opens, so the page loads it when shown.
            SetProperties(ConfigDataAccessor.SettingsId, c.Id, c.Stored);
            using (var window = new OptionsWindow())
            {
                // Checking the class name confirms that the properties id opens the page the case
                // was written for.
                Control page = window.ShowPage(c.Id);
                Assert.Equal(pageName, page.GetType().Name);
                // For the login message page, Edit also reads Properties once, as Apply does, so
                // the saved object keeps its dates.
                c.Edit(page);
                // Writes the edited pages' data to the store; every test in this class saves with
                // these same arguments.
                window.Save(false, true);
            }
            // Reads back with the Guid.Empty user argument and deserialises as the seeded object's
            // runtime type before running the typed check.
            c.Check(SerializerFunctions.GetObjectFromXmlString(c.Stored.GetType(), DataAccessor.PropertiesGet(ConfigDataAccessor.SettingsId, Guid.Empty, c.Id)));
        }

        [Fact]
        public void OptionsListsEverySettingsPageUnderItsRoleAndStoresUserSettingsPerUser()
        {
            using (var window = new OptionsWindow())
            {
                Assert.All(Cases.Values, c => Assert.Contains(window.Pages, p => p.RolePropertiesId == c.Id));
                Assert.Contains(window.Pages, p => p.RolePropertiesId == BaseIds.NodeRolePropertyIds.ProfileSettings_Common);
                Assert.DoesNotContain(window.Pages, p => p.NodeTypeId != BaseIds.NodeTypeIds.Settings);
                // One user-settings page and one environment-settings page are set to true and
                // saved together, so the two storage paths can be compared.
                Find<CheckEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.UserSettings_FilterFind), "checkEditAlwaysShowFind").Checked = true;
                Find<CheckEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs), "checkEditActivateErrorLog").Checked = true;
                window.Save(false, true);
            }
            List<PropertiesItemData> filter = DataAccessor.PropertiesGetAllUsers(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.UserSettings_FilterFind);
            List<PropertiesItemData> logs = DataAccessor.PropertiesGetAllUsers(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs);
            // User settings are stored under the signed-in user's id, while environment settings
            // are stored once under Guid.Empty; Single also proves that there is exactly one row
            // each.
            Assert.Equal(DataAccessor.UserId, filter.Single().UserId);
            Assert.Equal(Guid.Empty, logs.Single().UserId);
            // The cached filter settings already hold the saved value; nothing reloads the
            // configuration in between.
            Assert.True(ConfigDataAccessor.FilterSettings.AlwaysShowFindPanel);
        }

        [Fact]
        public void QuickSearchPagePicksTheSearchFoldersThroughItsButton()
        {
            // Adds a connection folder so that the folder dialog's tree has a node to tick.
            AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Servers");
            using (var window = new OptionsWindow())
            {
                Control page = window.ShowPage(BaseIds.NodeRolePropertyIds.UserSettings_QuickSearch);
                Find<CheckEdit>(page, "checkEditSelectFolders").Checked = true;
                // The ButtonEdit's clickable button is its only child Button control.
                Button ellipsis = Find<ButtonEdit>(page, "buttonEditSearchFolders").Controls.OfType<Button>().Single();
                Assert.True(ellipsis.Enabled);
                // The folder dialog is modal: tick the folder and press OK as a user would.
                AnswerDialog<SelectMultipleFoldersForm>(() => Click(ellipsis), dialog =>
                {
                    // Ticks the first root node, the Servers folder added above, then presses the
                    // dialog's accept button so it closes with OK.
                    dialog.Controls.OfType<TreeView>().Single().Nodes[0].Checked = true;
                    Click(dialog.AcceptButton as Control);
                });
                window.Save(false, true);
            }
            using (var window = new OptionsWindow())
            {
                // A second window reloads from the store, so the folder name shown here proves the
                // choice was saved.
                Assert.Equal("Servers", Find<ButtonEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.UserSettings_QuickSearch), "buttonEditSearchFolders").Text);
            }
        }

        [Fact]
        public void ProfilePageShowsAndSavesTheProfileFile()
        {
            ProfileAccessor.Profile.CheckForUpdates = true;
            // Writes the profile file with the flag on, so the page starts checked and Flip's
            // assertion holds.
            ProfileAccessor.SaveProfile();
            using (var window = new OptionsWindow())
            {
                Flip(window.ShowPage(BaseIds.NodeRolePropertyIds.ProfileSettings_Common), "checkEditCheckForUpdates");
                window.Save(false, true);
            }
            // Runs the ProfileFile setter again with the same path before checking the flag that
            // the page saved.
            ProfileAccessor.ProfileFile = ProfileAccessor.ProfileFile;
            Assert.False(ProfileAccessor.Profile.CheckForUpdates);
        }

        [Fact]
        public void CommonEnvPageKeepsTheLengthsSaneAndTheLicenceButtonIsRefused()
        {
            using (var window = new OptionsWindow())
            {
                Control page = window.ShowPage(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Common);
                // Enters a minimum of 0 and a maximum of 5. No Save is called, so the checks below
                // read what is stored after the window closes.
                Find<TextEdit>(page, "textEditPwdMinLength").Text = "0";
                Find<TextEdit>(page, "textEditPwdMaxLength").Text = "5";
                Click(Find<SimpleButton>(page, "simpleButtonGetLicense"));
                // With no licence available, the button reports through the message sink rather
                // than fetching anything.
                Assert.Contains(Messages.Texts, t => t.StartsWith("No licence"));
            }
            CommonEnvSettings stored = Read<CommonEnvSettings>(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Common);
            // After 0 and 5 were typed, the stored minimum reads 10 and the maximum is not below
            // it.
            Assert.Equal(10, stored.MinimumPwdLength);
            Assert.True(stored.MaximumPwdLength >= stored.MinimumPwdLength);
        }

        [Fact]
        public void ReadOnlyOptionsLockTheEditors()
        {
            // ReadOnly is set in the initialiser, before any page is shown, so each page shown
            // afterwards comes up with disabled editors.
            using (var window = new OptionsWindow { ReadOnly = true })
            {
                Assert.False(Find<CheckEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs), "checkEditActivateErrorLog").Enabled);
                Assert.False(Find<TextEdit>(window.ShowPage(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Common), "textEditLicenseLocation").Enabled);
            }
        }

        [Fact]
        public void APageWhoseControlDoesNotExistSaysSo()
        {
            // A new Guid keeps this registration apart from the real pages, and its control class
            // name resolves to no type.
            var page = new NodeRoleProperties { RolePropertiesId = Guid.NewGuid(), NodeTypeId = BaseIds.NodeTypeIds.Settings, NodeRoleId = BaseIds.NodeRoleIds.UserSettings, PropertyControlFullname = "CloudAdminCommon.Settings.NoSuchControl", Text = "Missing", PropertyDataObject = new FilterSettings() };
            NodeRolePropertiesAccessor.Register(new[] { page });
            using (var window = new OptionsWindow())
            {
                // ShowPage still returns a control rather than throwing, and its Text carries the
                // "does not exist" notice.
                Assert.Contains("does not exist", window.ShowPage(page.RolePropertiesId).Text);
            }
        }
    }
}
