/*
 * Tests the domain browse dialogs against a real LDAP directory on the loopback address.
 * TestDirectory starts that directory once per app domain, on first use, by running a bash script,
 * and hands back its host:port. Each test follows the same order. First it points the domain
 * settings at that server through UseDomain. Then it shows a dialog without blocking, expands the
 * single domain root with Open and selects a container. Last, it reads the list view or clicks the
 * dialog's buttons and checks the names, messages and selected items the dialog exposes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs.BrowseAD;
using CommonHelper.Directory;
using DevExpress.XtraEditors;
using prileno.vSIT2;
using Xunit;
using static CloudAdminCommon.Tests.ShownDialogs;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    /// <summary>
    /// Brought in with using static, so a test can write Shown(new Dialog(...)) as the resource of
    /// a using block. The same instance comes back and is disposed there.
    /// </summary>
    internal static class ShownDialogs
    {
        /// <summary>Shows a dialog without waiting, as it is before the user acts on it.</summary>
        public static T Shown<T>(T dialog) where T : System.Windows.Forms.Form
        {
            // Show returns at once, unlike ShowDialog, so the test thread keeps control and can
            // drive the dialog's controls. The form's Load runs during Show, which is why the
            // unreachable-server test can check the dialog's message right after this call.
            dialog.Show();
            return dialog;
        }
    }

    /// <summary>
    /// The test directory (tests/ldap: OpenLDAP's slapd on 127.0.0.1), started once per run by its script
    /// unless it is running; stopped at exit when this run started it.
    /// </summary>
    public static class TestDirectory
    {
        /// <summary>
        /// The path is built from the compile-time location of this source file, not the build
        /// output. So the script is looked up beside the test sources at tests/ldap/start-slapd.sh.
        /// </summary>
        private static readonly string Script = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SourceFile()), "ldap", "start-slapd.sh");
        /// <summary>
        /// Lazy&lt;T&gt; by default runs Start at most once, even if tests read Server from several
        /// threads. If Start throws, for example when the script's assertion fails, the same
        /// exception is rethrown on every later read.
        /// </summary>
        private static readonly Lazy<string> s_Server = new Lazy<string>(Start);

        /// <summary>
        /// Every directory test reads this before UseDomain; the first read starts or finds the
        /// server.
        /// </summary>
        public static string Server => s_Server.Value;

        /// <summary>
        /// The compiler fills in this file's path when the argument is omitted, so this returns the
        /// path of DirectoryTests.cs as it was compiled.
        /// </summary>
        private static string SourceFile([CallerFilePath] string path = "") => path;

        /// <summary>
        /// Runs the script with no arguments and takes its standard output as the port. The stop
        /// handlers are registered only when standard error contains "slapd started". So a server
        /// that was already running before this run is left running at exit.
        /// </summary>
        private static string Start()
        {
            string port = Run("", out string errors);
            if (errors.Contains("slapd started"))
            {
                // The tests may run in an app domain of their own, which is unloaded before the process ends.
                EventHandler stop = (s, e) => Run("stop", out errors);
                // Hooked as well as ProcessExit, because an app domain of its own may be unloaded
                // without its ProcessExit handlers being run.
                AppDomain.CurrentDomain.DomainUnload += stop;
                AppDomain.CurrentDomain.ProcessExit += stop;
            }
            return "127.0.0.1:" + port;
        }

        /// <summary>
        /// Starts bash on the quoted script path followed by args and returns the trimmed standard
        /// output. If the exit code is not zero, the calling test fails with the collected standard
        /// error in the message.
        /// </summary>
        private static string Run(string args, out string errors)
        {
            // The script path is wrapped in quotes so a path with spaces stays one argument; args
            // are appended as they are.
            var start = new ProcessStartInfo("bash", "\"" + Script + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                var error = new System.Text.StringBuilder();
                // Standard error is gathered asynchronously while standard output is read to the
                // end on this thread. Reading both pipes synchronously one after the other can
                // stall if the unread one fills. At end of stream e.Data is null, and AppendLine
                // then adds just a line break.
                process.ErrorDataReceived += (s, e) => error.AppendLine(e.Data);
                process.BeginErrorReadLine();
                string output = process.StandardOutput.ReadToEnd().Trim();
                // WaitForExit without a timeout also waits for the asynchronous error reading to
                // finish, so the builder is complete before it is read on the next line.
                process.WaitForExit();
                errors = error.ToString();
                Assert.True(process.ExitCode == 0, "start-slapd.sh failed: " + errors);
                return output;
            }
        }
    }

    public class DirectoryTests : PagesTestBase
    {
        /// <summary>Points the domain settings at a server, binding as the directory's administrator.</summary>
        private static void UseDomain(string server)
        {
            // Stores one DomainInfo that binds as CN=admin under DC=corp,DC=example, with the
            // password passed through vSecureIT2.Encrypt before it is stored.
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Domain, new DomainSettings
            {
                Domains = new List<DomainInfo> { new DomainInfo { Domain = server, Username = "CN=admin,DC=corp,DC=example", Password = vSecureIT2.Encrypt("secret") } }
            });
            // Reloads the configuration so the dialogs opened next read the domain just written
            // rather than the settings loaded earlier.
            ConfigDataAccessor.Load();
        }

        /// <summary>
        /// Checks that the tree has exactly one root, "corp.example", and that after expanding it
        /// lists exactly Servers then Staff. It then selects the named child; in the tests,
        /// selecting it is what fills the dialog's list view. Single throws if the name is not
        /// among the children.
        /// </summary>
        private static TreeNode Open(TreeView tree, string name)
        {
            TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("corp.example", root.Text);
            root.Expand();
            Assert.Equal(new[] { "Servers", "Staff" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode node = root.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            tree.SelectedNode = node;
            return node;
        }

        private static string[] Texts(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>
        /// On Staff, the list shows the users and groups sorted by name, and the group-only filter
        /// cuts it to the two groups. Checking a name that matches nothing posts exactly one
        /// message and leaves nothing selected. With the user-only filter, "ali" resolves to the
        /// account alice, and the text box is rewritten in the CORP\alice form, which enables OK.
        /// </summary>
        [Fact]
        public void UserAndGroupPickerListsFiltersAndReturnsTheAccount()
        {
            UseDomain(TestDirectory.Server);
            using (var dialog = Shown(new DialogUserAndGroup(ADBrowseType.UserAndGroups, false, SecurityObjectDisplayType.PreWindows2000)))
            {
                Open(dialog.ADTree, "Staff");
                // The list view is reached as the first child control of the panel named
                // panelADListView.
                var list = (SecurityListView)Find<Panel>(dialog, "panelADListView").Controls[0];
                Assert.Equal(new[] { "Admins", "Albert Ames", "Alice Adams", "Bob Brown", "Helpdesk" }, Texts(list));
                Find<RadioButton>(dialog, "radioButtonGroupOnly").Checked = true;
                Assert.Equal(new[] { "Admins", "Helpdesk" }, Texts(list));

                Find<RichTextBox>(dialog, "richTextBox").Text = "nobody";
                Find<SimpleButton>(dialog, "simpleButtonCheckName").PerformClick();
                Assert.Equal("No object matching \"nobody\" was found.", Messages.Texts.Single());
                Assert.Null(dialog.ListViewSelectedItem);

                Find<RadioButton>(dialog, "radioButtonUserOnly").Checked = true;
                Find<RichTextBox>(dialog, "richTextBox").Text = "ali";
                Find<SimpleButton>(dialog, "simpleButtonCheckName").PerformClick();
                Assert.Equal("alice", dialog.ListViewSelectedItem.Name);
                // TrimEnd because the box may hold trailing whitespace after the resolved name.
                Assert.Equal(@"CORP\alice", Find<RichTextBox>(dialog, "richTextBox").Text.TrimEnd());
                Assert.True(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
            }
        }

        /// <summary>
        /// The single-computer dialog returns the computer picked from Servers, with the account
        /// name ending in $. The multi-computer dialog collects two: one resolved by name while
        /// Staff, which holds no computers, is open, and one picked from Servers. It shows both as
        /// user principal names joined by "; ".
        /// </summary>
        [Fact]
        public void ComputerPickersReturnTheChosenComputers()
        {
            UseDomain(TestDirectory.Server);
            using (var dialog = Shown(new DialogAddComputer(SecurityObjectDisplayType.SamAccountNameOnly)))
            {
                Open(dialog.ADTree, "Servers");
                var list = (SecurityListView)Find<Panel>(dialog, "panelADListView").Controls[0];
                Assert.Equal(new[] { "SRV01", "SRV02" }, Texts(list));
                list.Items[1].Selected = true;
                Find<SimpleButton>(dialog, "simpleButtonAddSelected").PerformClick();
                Assert.Equal("SRV02$", dialog.ListViewSelectedItem.Name);
            }

            using (var dialog = Shown(new DialogAddComputers(SecurityObjectDisplayType.UserPrincipalName)))
            {
                Open(dialog.ADTree, "Staff");
                Assert.Empty(Texts((SecurityListView)Find<Panel>(dialog, "panelADListView").Controls[0]));
                Find<TextBox>(dialog, "textBoxCheckName").Text = "srv01";
                Find<SimpleButton>(dialog, "simpleButtonCheckName").PerformClick();
                Open(dialog.ADTree, "Servers");
                var list = (SecurityListView)Find<Panel>(dialog, "panelADListView").Controls[0];
                list.Items[1].Selected = true;
                Find<SimpleButton>(dialog, "simpleButtonAddSelected").PerformClick();
                // OrderBy makes the check independent of the order in which the two computers were
                // added.
                Assert.Equal(new[] { "SRV01$@corp.example", "SRV02$@corp.example" },
                    dialog.ListViewSelectedItems.Items.Cast<SecurityListViewItem>().Select(i => i.UserPrincipalName).OrderBy(n => n));
                Assert.Equal("SRV01$@corp.example; SRV02$@corp.example", Find<RichTextBox>(dialog, "richTextBox").Text);
                Assert.True(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
            }
        }

        /// <summary>
        /// Selecting Staff enables OK, and the dialog reports the distinguished name of that
        /// container. It is compared in lower case so the casing of the attribute names does not
        /// matter.
        /// </summary>
        [Fact]
        public void AnOrganizationalUnitIsChosenFromTheConfiguredDomain()
        {
            UseDomain(TestDirectory.Server);
            using (var dialog = Shown(new DialogSelectActiveDirectoryOU()))
            {
                Open(dialog.ADTree, "Staff");
                Assert.True(Find<SimpleButton>(dialog, "simpleButtonOK").Enabled);
                Assert.Equal("ou=staff,dc=corp,dc=example", dialog.SelectedDirectoryPath.ToLowerInvariant());
            }
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, and stopping the listener releases it,
        /// so nothing listens there when the dialog connects. The dialog reports the failure as a
        /// single message while it is being shown and puts a node of type ErrorNode at the root of
        /// its tree.
        /// </summary>
        [Fact]
        public void AnUnreachableServerEndsInTheDialogsMessage()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            UseDomain("127.0.0.1:" + closedPort);

            using (var dialog = Shown(new DialogSelectActiveDirectoryOU()))
            {
                Assert.Equal("The domain 127.0.0.1:" + closedPort + " could not be browsed.", Messages.Texts.Single());
                Assert.Equal(TreeNodeType.ErrorNode, ((DirectoryView)dialog.ADTree.Nodes[0].Tag).NodeType);
            }
        }
    }
}
