/*
 * Locates DevExpress dock panels and tabbed documents. It can walk up from a control to its
 * enclosing DockPanel, or search a panel's control tree for a control. It can also find a panel or
 * a document by the panel's Guid ID. GetBaseDocumentById uses GetDockPanelOfDocument to map each
 * document to the panel hosting it, and IsControlInPanel hands the depth-first search to
 * IsControlInChildren.
 */
using CloudAdminAPI.Access;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using System;
using System.Linq;

namespace CloudAdminCommon.Helper
{
    public class DockHelper
    {
        public static DevExpress.XtraBars.Docking.DockPanel GetDockPanelOfControl(System.Windows.Forms.Control ctrl)
        {
            // The walk starts at ctrl itself, so a DockPanel passed in is returned as is; a null
            // ctrl or a chain with no DockPanel yields null.
            for (System.Windows.Forms.Control parent = ctrl; parent != null; parent = parent.Parent)
            {
                if (parent is DevExpress.XtraBars.Docking.DockPanel)
                {
                    return (DevExpress.XtraBars.Docking.DockPanel)parent;
                }
            }
            return null;
        }

        public static bool IsControlInPanel(DevExpress.XtraBars.Docking.DockPanel panel, System.Windows.Forms.Control ctrl)
        {
            if (panel.Controls != null)
            {
                if (panel.Controls.Contains(ctrl))
                {
                    return true;
                }
                else
                {
                    // Each direct child is searched recursively; the cast assumes every entry in
                    // panel.Controls is a Control.
                    foreach (var control in panel.Controls)
                    {
                        if (IsControlInChildren((System.Windows.Forms.Control)control, ctrl))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first search: the direct children are checked first, then each child's subtree,
        /// and the search stops at the first hit.
        /// </summary>
        private static bool IsControlInChildren(System.Windows.Forms.Control parent, System.Windows.Forms.Control ctrl)
        {
            if (parent.Controls.Contains(ctrl))
            {
                return true;
            }
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                if (IsControlInChildren(child, ctrl))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first panel in dockManager.Panels whose ID equals id, or null when none
        /// does.
        /// </summary>
        public static DevExpress.XtraBars.Docking.DockPanel GetDockPanelById(DevExpress.XtraBars.Docking.DockManager dockManager, Guid id)
        {
            DevExpress.XtraBars.Docking.DockPanel searchPanel = null;
            foreach (DevExpress.XtraBars.Docking.DockPanel dockPanel in dockManager.Panels)
            {
                if (dockPanel.ID == id)
                {
                    searchPanel = dockPanel;
                    break;
                }
            }
            return searchPanel;
        }

        public static DevExpress.XtraBars.Docking2010.Views.BaseDocument GetBaseDocumentById(DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView, Guid id)
        {
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument document in tabbedView.Documents)
            {

                // Documents whose Control is not a dock panel map to null here and are skipped.
                DevExpress.XtraBars.Docking.DockPanel dockPanel = GetDockPanelOfDocument(document);
                if (dockPanel != null)
                {
                    if (dockPanel.ID == id)
                    {
                        return document;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Expects the content to sit two levels below document.Control, as the first child of its
        /// first child. A missing level, empty collection or null document is caught and yields
        /// null.
        /// </summary>
        public static System.Windows.Forms.Control GetFirstControlOfDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            System.Windows.Forms.Control control = null;
            try
            {
                control = document.Control.Controls[0].Controls[0];
            }
            catch (Exception) { }
            return control;
        }

        /// <summary>
        /// Returns document.Control as a DockPanel when it is one, otherwise null; a null document
        /// or null Control also yields null.
        /// </summary>
        public static DevExpress.XtraBars.Docking.DockPanel GetDockPanelOfDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            if (document == null || document.Control == null)
            {
                return null;
            }
            else
            {
                if (document.Control is DevExpress.XtraBars.Docking.DockPanel)
                {
                    return (DevExpress.XtraBars.Docking.DockPanel)document.Control;
                }
                else if (document.Control is CustomDockPanel)
                {
                    return (DevExpress.XtraBars.Docking.DockPanel)document.Control;
                }
            }
            return null;
        }
    }
}
