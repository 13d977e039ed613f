using System;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using DevExpress.XtraEditors;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Gives a popup-container edit a drop-down tree of stored items (credentials, applications or
    /// folders) to pick one. The edit's value is the picked IBaseItem; a Guid assigned to it is
    /// replaced by the item with that id (Guid.Empty or an unknown id: no item).
    /// </summary>
    public class PopupEditTreeListHelper
    {
        private readonly PopupContainerEdit m_Edit;
        private readonly TreeView m_Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private Func<IBaseItem, bool> m_Selectable = item => true;

        public PopupEditTreeListHelper(PopupContainerEdit edit)
        {
            m_Edit = edit;
            var popup = new PopupContainerControl { Size = new Size(Math.Max(edit.Width, 300), 250) };
            popup.Controls.Add(m_Tree);
            edit.Properties.PopupControl = popup;
            edit.EditValueChanged += (s, e) =>
            {
                if (edit.EditValue is Guid id)
                {
                    edit.EditValue = id == Guid.Empty ? null : DataAccessor.BaseItemGet(id);
                }
            };
            edit.QueryDisplayText += (s, e) => e.DisplayText = (e.EditValue as IBaseItem)?.Text ?? string.Empty;
            edit.QueryResultValue += (s, e) =>
            {
                if (m_Tree.SelectedNode?.Tag is IBaseItem item && m_Selectable(item))
                {
                    e.Value = item;
                }
            };
            m_Tree.NodeMouseDoubleClick += (s, e) => edit.ClosePopup();
            m_Tree.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    edit.ClosePopup();
                }
            };
        }

        /// <summary>The credentials the user may read, in their folders.</summary>
        public void LoadCredentials()
        {
            m_Selectable = item => item.NodeTypeId == NodeTypeIds.Credential;
            Load(NodeTypeIds.FolderCredentials, NodeTypeIds.Credential);
        }

        /// <summary>The external applications, in their folders.</summary>
        public void LoadExtApps()
        {
            m_Selectable = item => item.NodeTypeId == NodeTypeIds.Application;
            Load(NodeTypeIds.FolderApplications, NodeTypeIds.Application);
        }

        /// <summary>
        /// The folders of a folder node type, expanded unless expand is false; with onlyAllowed only
        /// those the user may add items to (private items or sub items) can be picked.
        /// </summary>
        public void LoadOnlyFolders(Guid folderNodeTypeId, bool onlyAllowed, bool expand = true)
        {
            m_Selectable = item => !onlyAllowed || DataAccessor.SecurityItemIsAllowedForIdent(item, "_Private_")
                || DataAccessor.SecurityItemIsAllowedForIdent(item, "_CreateSubItems_");
            Load(folderNodeTypeId, Guid.Empty, expand);
        }

        /// <summary>Picks the first folder, in tree order, that may be picked.</summary>
        public void SetFirstAllowedFolder()
        {
            TreeNode node = FindFirstSelectable(m_Tree.Nodes);
            m_Edit.EditValue = node?.Tag;
        }

        private void Load(Guid folderNodeTypeId, Guid itemNodeTypeId, bool expand = true)
        {
            m_Tree.BeginUpdate();
            m_Tree.Nodes.Clear();
            int index = 0;
            for (IBaseItem root = DataAccessor.GetRootItem(folderNodeTypeId, index); root != null; root = DataAccessor.GetRootItem(folderNodeTypeId, ++index))
            {
                m_Tree.Nodes.Add(CreateNode(root, folderNodeTypeId, itemNodeTypeId));
            }
            if (expand)
            {
                m_Tree.ExpandAll();
            }
            m_Tree.EndUpdate();
        }

        private TreeNode CreateNode(IBaseItem item, Guid folderNodeTypeId, Guid itemNodeTypeId)
        {
            var node = new TreeNode(item.Text) { Tag = item };
            foreach (IBaseItem child in DataAccessor.BaseItemGetChilds(item.ItemId))
            {
                if (child.NodeTypeId == folderNodeTypeId || (child.NodeTypeId == itemNodeTypeId
                    && (child.Private || DataAccessor.SecurityItemIsAllowedForIdent(child, "_Read_"))))
                {
                    node.Nodes.Add(CreateNode(child, folderNodeTypeId, itemNodeTypeId));
                }
            }
            return node;
        }

        private TreeNode FindFirstSelectable(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                TreeNode found = m_Selectable((IBaseItem)node.Tag) ? node : FindFirstSelectable(node.Nodes);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
