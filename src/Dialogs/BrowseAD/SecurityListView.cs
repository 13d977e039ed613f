/*
 * Shows security principals in a sorted details list with name, domain and description columns,
 * small icons and a tooltip that follows the row under the mouse. Items can be found either by
 * equality or by the text a display type selects for them. DomainThreadHelper only bundles a
 * browser, a tree node, a name and expand/select flags in public fields.
 */
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    public class DomainThreadHelper
    {
        public ADBrowser AdBrowser;
        public TreeNode ReplaceNode;
        public string NodeName;
        public bool Expand;
        public bool Select;

        /// <summary>
        /// Copies each argument into its public field unchanged.
        /// </summary>
        internal DomainThreadHelper(ADBrowser brow, TreeNode repNode, string nodeName, bool expand, bool select)
        {
            this.AdBrowser = brow;
            this.ReplaceNode = repNode;
            this.NodeName = nodeName;
            this.Expand = expand;
            this.Select = select;
        }
    }

    public class SecurityListView : ListView
    {
        private ImageList imageList;

        private ToolTip toolTipForItem;

        private System.ComponentModel.IContainer components;

        public SecurityListView(string headerNameText, string headerDomainText, string headerDescriptionText)
        {
            InitializeComponent();
            Columns.Add(headerNameText, 140, HorizontalAlignment.Left);
            Columns.Add(headerDomainText, 100, HorizontalAlignment.Left);
            Columns.Add(headerDescriptionText, 110, HorizontalAlignment.Left);
            // This must run after InitializeComponent, which is what creates imageList.
            SmallImageList = imageList;
            MouseMove += new MouseEventHandler(SecurityListView_MouseMove);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Linear scan using each item's Equals, so matching depends on how SecurityListViewItem
        /// defines equality; a null argument returns false without scanning.
        /// </summary>
        public bool ContainsItem(SecurityListViewItem eqItem)
        {
            if (eqItem == null)
            {
                return false;
            }

            foreach (SecurityListViewItem item in Items)
            {
                if (item.Equals(eqItem))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first item whose display text for displayType equals displayName under
        /// case-sensitive ordinal comparison, or null when none matches.
        /// </summary>
        public SecurityListViewItem GetItem(string displayName, SecurityObjectDisplayType displayType)
        {
            foreach (SecurityListViewItem item in Items)
            {
                if (GetDisplayTextForItem(item, displayType).Equals(displayName))
                {
                    return item;
                }
            }

            return null;
        }

        public static string GetDisplayTextForItem(SecurityListViewItem item, SecurityObjectDisplayType displayType)
        {
            switch (displayType)
            {
                case SecurityObjectDisplayType.SamAccountNameOnly:
                    {
                        return item.Name;
                    }

                case SecurityObjectDisplayType.UserPrincipalName:
                    {
                        return item.UserPrincipalName;
                    }

                case SecurityObjectDisplayType.PreWindows2000:
                    {
                        // The verbatim string holds two backslashes, so DomainNT4 "CORP" and Name
                        // "bob" give CORP\\bob.
                        return item.DomainNT4 + @"\\" + item.Name;
                    }
            }

            // Any display type not handled above falls back to the user principal name.
            return item.UserPrincipalName;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityListView));
            this.imageList = new System.Windows.Forms.ImageList(components);
            toolTipForItem = new ToolTip(components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "users2.png");
            this.imageList.Images.SetKeyName(1, "user.png");
            this.imageList.Images.SetKeyName(2, "server.png");
            this.Dock = DockStyle.Fill;
            this.FullRowSelect = true;
            this.HideSelection = false;
            this.Sorting = SortOrder.Ascending;
            this.View = View.Details;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The tooltip is reset only when it is inactive or its text differs from the hovered
        /// item's, so moving within one row leaves the shown tooltip alone; empty space changes
        /// nothing.
        /// </summary>
        private void SecurityListView_MouseMove(object sender, MouseEventArgs e)
        {
            SecurityListViewItem item = (SecurityListViewItem)GetItemAt(e.X, e.Y);

            if (item != null)
            {
                if ((!toolTipForItem.Active) ||
                    (!item.ToolTipName.
                         Equals(toolTipForItem.GetToolTip(this))))
                {
                    toolTipForItem.RemoveAll();
                    toolTipForItem.SetToolTip(this, item.ToolTipName);
                }
            }
        }
    }
}
