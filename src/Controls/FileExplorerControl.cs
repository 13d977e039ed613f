/*
 * Shows a local folder as a details list and lets the user move through it. Connect expands the
 * connection's destination, checks that the folder exists and fills the list through ShowFolder. A
 * double-click either calls ShowFolder again for a folder or hands a file to the shell, and
 * Disconnect empties the list. The list view is the only state, and ListedNames reads it back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Interfaces;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace CloudAdminCommon.Controls
{
    /// <summary>
    /// The client control of a localDir connection: lists the folder that the connection's
    /// destination names (its %variables% replaced); a double-click opens a file, or lists a sub folder.
    /// </summary>
    public class FileExplorerControl : UserControl, IClientControl
    {
        private readonly ListView listViewFiles = new ListView();

        public FileExplorerControl()
        {
            listViewFiles.Dock = DockStyle.Fill;
            listViewFiles.View = View.Details;
            listViewFiles.FullRowSelect = true;
            // Columns are added in the order ShowFolder fills each row's sub items: name, size,
            // then modified time.
            listViewFiles.Columns.Add(Properties.Resources.FileExplorer_ColumnName, 300);
            listViewFiles.Columns.Add(Properties.Resources.FileExplorer_ColumnSize, 100, HorizontalAlignment.Right);
            listViewFiles.Columns.Add(Properties.Resources.FileExplorer_ColumnModified, 150);
            listViewFiles.DoubleClick += ListViewFiles_DoubleClick;
            Controls.Add(listViewFiles);
        }

        /// <summary>
        /// Yields each row's text as the list stands when enumerated, in list order: ".." first
        /// unless the folder is a root, then sub folders, then files.
        /// </summary>
        public IEnumerable<string> ListedNames
        {
            get
            {
                foreach (ListViewItem item in listViewFiles.Items)
                {
                    yield return item.Text;
                }
            }
        }

        public bool Connect(ConnectionParameter connParams, CredentialsParameter credParams)
        {
            string folder = VariableParser.ParseArgs(connParams.ConnectionProperties.Destination, connParams);
            // A missing folder returns false before OnConnected is raised, so the list keeps
            // whatever it showed.
            if (!Directory.Exists(folder))
            {
                return false;
            }
            ShowFolder(folder);
            OnConnected?.Invoke();
            return true;
        }

        public void Disconnect()
        {
            listViewFiles.Items.Clear();
            OnDisconnected?.Invoke();
        }

        // A folder list has no full-screen mode.
        public void FullScreen()
        {
        }

        public void LeaveFullScreen()
        {
        }

        public int DesktopWidth => Width;
        public int DesktopHeight => Height;
        public bool SizeAdjusted => false;

        public event ClientEventHandlerDelegate OnConnected;
        public event ClientEventHandlerDelegate OnDisconnected;
        public event ClientEventHandlerDelegate OnRequestLeaveFullScreen;
        public event ClientEventHandlerDelegate OnRequestGoFullScreen;
        public event ClientEventHandlerDelegate OnRequestContainerMinimize;
        public event ClientEventHandlerDelegate OnConfirmClose;

        public List<BarItem> GetAdministrationBarItems(BarManager barManager)
        {
            return new List<BarItem>();
        }

        public List<DXMenuItem> AdministrationContextMenuItems => new List<DXMenuItem>();

        private void ShowFolder(string folder)
        {
            // BeginUpdate holds repainting until EndUpdate, so the list redraws once after all
            // rows are added.
            listViewFiles.BeginUpdate();
            listViewFiles.Items.Clear();
            // GetParent is null for a drive root such as C:\, so no ".." row is added there;
            // elsewhere that row's Tag holds the parent, so a double-click goes up.
            DirectoryInfo parent = Directory.GetParent(folder);
            if (parent != null)
            {
                listViewFiles.Items.Add(new ListViewItem("..") { Tag = parent });
            }
            foreach (DirectoryInfo dir in new DirectoryInfo(folder).GetDirectories())
            {
                // Folders get an empty size cell; the Tag keeps the DirectoryInfo that the
                // double-click handler tests for.
                listViewFiles.Items.Add(new ListViewItem(new[] { dir.Name, string.Empty, dir.LastWriteTime.ToString() }) { Tag = dir });
            }
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles())
            {
                // N0 writes the byte count with group separators and no decimals, e.g. 1234567
                // becomes 1,234,567 under an English culture.
                listViewFiles.Items.Add(new ListViewItem(new[] { file.Name, file.Length.ToString("N0"), file.LastWriteTime.ToString() }) { Tag = file });
            }
            listViewFiles.EndUpdate();
        }

        private void ListViewFiles_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected, e.g. a double-click on empty space, nothing happens;
            // otherwise only the first selected row counts.
            if (listViewFiles.SelectedItems.Count == 0)
            {
                return;
            }
            if (listViewFiles.SelectedItems[0].Tag is DirectoryInfo dir)
            {
                ShowFolder(dir.FullName);
            }
            else if (listViewFiles.SelectedItems[0].Tag is FileInfo file)
            {
                // UseShellExecute opens the file with the program Windows associates with its
                // extension.
                Process.Start(new ProcessStartInfo(file.FullName) { UseShellExecute = true });
            }
        }
    }
}
