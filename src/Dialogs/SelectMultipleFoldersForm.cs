/*
 * A modal form shows the connection folders as a tree with check boxes and ticks those whose ids
 * were set through SelectedFolderIds. OnLoad builds the tree from the children of each
 * folder-connections root, and the roots themselves get no node. Because AddFolders reads the
 * stored ids, SelectedFolderIds must be set before the form loads. After OK, reading
 * SelectedFolderIds collects every ticked node at any depth. Otherwise it returns the stored list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Dialogs
{
    /// <summary>Picks connection folders by ticking them in a tree.</summary>
    public class SelectMultipleFoldersForm : Form
    {
        private readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };
        private List<Guid> m_SelectedFolderIds = new List<Guid>();

        public SelectMultipleFoldersForm()
        {
            // The ampersands used as mnemonic markers in the resource text are removed, since the
            // text serves as the window title.
            Text = Resources.QuickSearchSettings_SelectFolders.Replace("&", string.Empty);
            ClientSize = new Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Controls.Add(treeView);
            // With no canClose check, OK always closes the form.
            DialogButtons.Add(this, null);
        }

        /// <summary>Only the top-level folders are offered.</summary>
        public bool OnlyRootObjects { get; set; }

        /// <summary>The ticked folders; set before the dialog shows to tick them.</summary>
        public List<Guid> SelectedFolderIds
        {
            get
            {
                // Each read after OK rebuilds the list from the current tick state.
                if (DialogResult == DialogResult.OK)
                {
                    m_SelectedFolderIds = new List<Guid>();
                    Collect(treeView.Nodes);
                }
                return m_SelectedFolderIds;
            }
            // The value is copied, so later changes to the caller's list don't reach the form. A
            // null value gives an empty list.
            set => m_SelectedFolderIds = new List<Guid>(value ?? new List<Guid>());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            int index = 0;
            // GetRootItem is called with index 0, 1, 2 and so on until it returns null.
            for (IBaseItem root = DataAccessor.GetRootItem(NodeTypeIds.FolderConnections, index); root != null; root = DataAccessor.GetRootItem(NodeTypeIds.FolderConnections, ++index))
            {
                AddFolders(treeView.Nodes, root.ItemId);
            }
            treeView.ExpandAll();
        }

        private void AddFolders(TreeNodeCollection nodes, Guid parentId)
        {
            foreach (IBaseItem folder in DataAccessor.BaseItemGetChilds(parentId))
            {
                // Children of other node types are skipped along with everything below them.
                if (folder.NodeTypeId == NodeTypeIds.FolderConnections)
                {
                    TreeNode node = nodes.Add(folder.Text);
                    node.Tag = folder.ItemId;
                    node.Checked = m_SelectedFolderIds.Contains(folder.ItemId);
                    // With OnlyRootObjects set, only the direct folder children of each root
                    // appear.
                    if (!OnlyRootObjects)
                    {
                        AddFolders(node.Nodes, folder.ItemId);
                    }
                }
            }
        }

        private void Collect(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    // The Tag holds the folder's ItemId, set in AddFolders.
                    m_SelectedFolderIds.Add((Guid)node.Tag);
                }
                // Children are visited even under an unticked parent, so a ticked subfolder counts
                // on its own.
                Collect(node.Nodes);
            }
        }
    }
}
