/*
 * Sets up a DevExpress TreeList as a plain checkbox tree with three folder images, and keeps check
 * states consistent across levels. SetBrowsePasswordManagerFolder applies the view options and
 * subscribes the two check handlers, so cascading only works after it has run. A user check first
 * passes Tree_BeforeCheckNode, which can veto it. It then reaches Tree_AfterCheckNode, which
 * pushes the new state down to every descendant and recomputes each ancestor upward. The
 * m_DoNotCheckParent field is shared by the after-check handler and SetParentNode and gates that
 * upward pass.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    public class TreeListCustomizer
    {
        /// <summary>
        /// Starts true, and Tree_AfterCheckNode sets it to false only around its SetParentNode
        /// call. SetParentNode therefore works only inside that window, and any after-check event
        /// that arrives meanwhile returns at once.
        /// </summary>
        private bool m_DoNotCheckParent = true;

        public void SetBrowsePasswordManagerFolder(TreeList tree)
        {
            // The order of the Add calls sets the image indices nodes use as their select image: 0
            // blue, 1 green, 2 red.
            var imageCollection = new DevExpress.Utils.SvgImageCollection();
            imageCollection.Add(CloudAdminResources.SvgImages.Folder_Blue);
            imageCollection.Add(CloudAdminResources.SvgImages.Folder_Green);
            imageCollection.Add(CloudAdminResources.SvgImages.Folder_Red);

            // The single column is bound to the Text field, which is also the value
            // GetFullPathOfTreeListNode reads.
            TreeListColumn colText = tree.Columns.Add();
            colText.FieldName = "Text";
            colText.Visible = true;

            tree.OptionsSelection.EnableAppearanceFocusedCell = false;
            tree.OptionsSelection.EnableAppearanceFocusedRow = false;
            tree.OptionsView.ShowColumns = false;
            tree.OptionsView.ShowFirstLines = false;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowVertLines = false;
            tree.OptionsBehavior.Editable = false;
            tree.OptionsView.RootCheckBoxStyle = NodeCheckBoxStyle.Check;
            tree.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            tree.SelectImageList = imageCollection;
            tree.ViewStyle = TreeListViewStyle.TreeView;
            tree.BeforeCheckNode += Tree_BeforeCheckNode;
            tree.AfterCheckNode += Tree_AfterCheckNode;
        }

        private void Tree_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (e.Node is null || m_DoNotCheckParent is false)
            {
                return;
            }
            var node = e.Node;

            // With exactly Ctrl held, the check applies to this node alone and neither children
            // nor ancestors are updated. Ctrl combined with another modifier does not match this
            // test.
            if (Control.ModifierKeys == Keys.Control)
            {
                return;
            }

            // An Indeterminate node matches neither branch, so its children keep their states
            // while its ancestors are still recomputed.
            if (node.CheckState is CheckState.Unchecked)
            {
                SetSubNodes(node.Nodes, CheckState.Unchecked);
            }

            if (node.CheckState is CheckState.Checked)
            {
                SetSubNodes(node.Nodes, CheckState.Checked);
            }

            m_DoNotCheckParent = false;
            SetParentNode(node.ParentNode);
            m_DoNotCheckParent = true;
        }

        private void Tree_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Uses a bit test, so Ctrl together with Shift or Alt also counts. Example:
            // Ctrl-clicking a folder that has one Checked grandchild cancels the check, so a
            // folder with checked content cannot be toggled on its own.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control && SubNodesChecked(e.Node))
            {
                e.CanCheck = false;
            }
        }

        /// <summary>
        /// Depth-first search that returns true at the first descendant, at any depth, whose state
        /// is Checked or Indeterminate. A node with no children gives false.
        /// </summary>
        private bool SubNodesChecked(TreeListNode node)
        {
            if (node.Nodes is null || node.Nodes.Count == 0)
            {
                return false;
            }
            else
            {
                foreach (TreeListNode child in node.Nodes)
                {
                    if (child.CheckState is not CheckState.Unchecked)
                    {
                        return true;
                    }
                    else
                    {
                        if (SubNodesChecked(child))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Derives the parent's state from its direct children and then recurses toward the root.
        /// Example: with children Checked and Unchecked, both flags are set at the second child and
        /// the parent becomes Indeterminate; with all children Checked it becomes Checked. A parent
        /// with no children sets neither flag, so it is left unchanged and the climb stops there.
        /// </summary>
        private void SetParentNode(TreeListNode parent)
        {
            if (parent is null || m_DoNotCheckParent is true)
            {
                return;
            }

            bool hasChecked = false;
            bool hasUnchecked = false;
            foreach (TreeListNode child in parent.Nodes)
            {
                if (child.CheckState is CheckState.Unchecked)
                {
                    hasUnchecked = true;
                }

                if (child.CheckState is CheckState.Checked)
                {
                    hasChecked = true;
                }

                // An Indeterminate child or a mix of states ends the scan early, because no later
                // child can change the result.
                if ((hasUnchecked && hasChecked) || child.CheckState is CheckState.Indeterminate)
                {
                    parent.CheckState = CheckState.Indeterminate;
                    SetParentNode(parent.ParentNode);
                    return;
                }
            }

            if (hasChecked && !hasUnchecked)
            {
                parent.CheckState = CheckState.Checked;
                SetParentNode(parent.ParentNode);
                return;
            }

            if (!hasChecked && hasUnchecked)
            {
                parent.CheckState = CheckState.Unchecked;
                SetParentNode(parent.ParentNode);
                return;
            }
        }

        /// <summary>
        /// Overwrites every descendant at every depth with the same state, in pre-order.
        /// </summary>
        private void SetSubNodes(TreeListNodes nodes, CheckState state)
        {
            if (nodes is null)
            {
                return;
            }
            else
            {
                foreach (TreeListNode child in nodes)
                {
                    child.CheckState = state;
                    SetSubNodes(child.Nodes, state);
                }
            }
        }

        /// <summary>
        /// Works top-down, so each parent is set before its children copy from it. Nodes that have
        /// no parent keep their own value.
        /// </summary>
        private void CustomizeNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.ParentNode is not null)
                {
                    node.Checked = node.ParentNode.Checked;
                }

                if (node.Nodes is not null)
                {
                    if (node.Nodes.Count > 0)
                    {
                        CustomizeNodes(node.Nodes);
                    }
                }
            }
        }
    }
}
