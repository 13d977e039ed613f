/*
 * Adds keyboard behavior to a DevExpress TreeList's in-place text editor and tracks whether an
 * editor is open. The constructor hooks the editor events at once. ShowingEditor and HiddenEditor
 * toggle m_InEditMode, and ShownEditor attaches key handling to the active TextEdit.
 * AddArrowKeySupport must be called separately to hook the tree's own KeyDown, which reads
 * m_InEditMode.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    public class TreeListKeyboardHandler
    {
        private TreeList m_TreeList;
        /// <summary>
        /// True from ShowingEditor until HiddenEditor, so that TreeList_KeyDown can leave keys to
        /// the open editor.
        /// </summary>
        private bool m_InEditMode;

        public TreeListKeyboardHandler(TreeList treeList)
        {
            m_TreeList = treeList;
            m_TreeList.ShowingEditor += M_TreeList_ShowingEditor;
            m_TreeList.ShownEditor += M_TreeList_ShownEditor;
            m_TreeList.HiddenEditor += M_TreeList_HiddenEditor;
        }

        private void M_TreeList_ShownEditor(object sender, EventArgs e)
        {
            if (m_TreeList.FocusedNode is null || m_TreeList.FocusedNode is TreeListAutoFilterNode)
            {
                return;
            }

            TextEdit editor = m_TreeList.ActiveEditor as TextEdit;

            if (editor is not null)
            {
                // Tab and Return commit the edit and redraw the node. Left or Right with no
                // modifier and a non-empty selection only collapses the selection: Left leaves the
                // caret at the selection start and Right moves it to the end. Example: with all of
                // "folder" selected (start 0, length 6), Right gives start 6, length 0.
                editor.KeyDown += (s, x) => {
                    switch (x.KeyCode)
                    {
                        case (Keys.Tab):
                        case (Keys.Return):
                            m_TreeList.CloseEditor();
                            m_TreeList.RefreshNode(m_TreeList.FocusedNode);
                            x.Handled = true;
                            break;
                        case (Keys.Left):
                            // With no selection, or with a modifier held, the key is not handled
                            // here and keeps its normal caret movement.
                            if (x.Modifiers == Keys.None && string.IsNullOrEmpty(editor.SelectedText) is false)
                            {
                                editor.SelectionLength = 0;
                                x.Handled = true;
                            }
                            break;
                        case (Keys.Right):
                            if (x.Modifiers == Keys.None && string.IsNullOrEmpty(editor.SelectedText) is false)
                            {
                                editor.SelectionStart += editor.SelectedText.Length;
                                editor.SelectionLength = 0;
                                x.Handled = true;
                            }
                            break;
                    }
                };
            }
        }

        private void M_TreeList_HiddenEditor(object sender, EventArgs e)
        {
            m_InEditMode = false;
        }

        private void M_TreeList_ShowingEditor(object sender, CancelEventArgs e)
        {
            m_InEditMode = true;
        }

        public void AddArrowKeySupport()
        {
            m_TreeList.KeyDown += TreeList_KeyDown;
        }

        private void TreeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_TreeList.FocusedNode is null || m_TreeList.FocusedNode is TreeListAutoFilterNode)
            {
                return;
            }

            // While an editor is open, keys are explicitly passed on so that the editor handles
            // them.
            if (m_InEditMode)
            {
                e.Handled = false;
                return;
            }

            // Uses exact equality, so Ctrl alone or Shift alone marks the key unhandled.
            // Combinations of modifiers fall through and leave Handled as it was.
            if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift)
            {
                e.Handled = false;
                return;
            }
        }
    }
}
