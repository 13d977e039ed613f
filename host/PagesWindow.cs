using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.Interfaces;
using CommonHelper.Helper;

namespace CloudAdminHost
{
    /// <summary>
    /// A window that shows property pages of an item: the pages listed on the left by role group
    /// and role, the selected one on the right. Each page is created from its registered type
    /// name when it is first shown and given the item's stored data; OK stores every page shown.
    /// </summary>
    public abstract class PagesWindow : Form, ICustomPropertiesDialogSave
    {
        private readonly TreeView treePages = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false, ImageList = new ImageList() };
        private readonly Panel panelPage = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Label labelTitle = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private readonly Dictionary<INodeRoleProperties, Control> m_Loaded = new Dictionary<INodeRoleProperties, Control>();
        private readonly Dictionary<INodeRoleProperties, TreeNode> m_Nodes = new Dictionary<INodeRoleProperties, TreeNode>();

        protected PagesWindow(IBaseItem item, IEnumerable<INodeRoleProperties> pages)
        {
            Item = item;
            ClientSize = new Size(1000, 640);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK" };
            var apply = new Button { Text = "Apply" };
            ok.Click += (s, e) => Save(true, false);
            apply.Click += (s, e) => Save(false, false);
            buttons.Controls.AddRange(new Control[] { cancel, apply, ok });
            AcceptButton = ok;
            CancelButton = cancel;

            var right = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8, 0, 0, 0) };
            right.Controls.Add(panelPage);
            right.Controls.Add(labelTitle);
            Controls.Add(right);
            Controls.Add(treePages);
            Controls.Add(buttons);

            treePages.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            treePages.ImageList.Images.Add(new Bitmap(16, 16));
            FillTree(pages);
            treePages.AfterSelect += (s, e) =>
            {
                if (e.Node.Tag is INodeRoleProperties page)
                {
                    ShowPage(page);
                }
            };
        }

        /// <summary>The item whose pages are shown.</summary>
        public IBaseItem Item { get; }

        /// <summary>Pages open read-only ("/readonly"); set before the window shows.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>The pages in the list, in the order shown.</summary>
        public List<INodeRoleProperties> Pages { get; } = new List<INodeRoleProperties>();

        /// <summary>Selects the page with this id and returns its control, created and loaded on first use.</summary>
        public Control ShowPage(Guid rolePropertiesId)
        {
            INodeRoleProperties page = Pages.Find(p => p.RolePropertiesId == rolePropertiesId);
            return page == null ? null : ShowPage(page);
        }

        /// <summary>
        /// Stores the data of every page shown so far, then lets each page do its work after the
        /// save; closeDialog closes the window. Unless silent, a failure is reported.
        /// </summary>
        public void Save(bool closeDialog, bool silent)
        {
            try
            {
                foreach (KeyValuePair<INodeRoleProperties, Control> loaded in m_Loaded)
                {
                    if (loaded.Value is IPropertiesControl control)
                    {
                        Store(loaded.Key, control.Properties);
                    }
                }
                foreach (Control control in m_Loaded.Values)
                {
                    (control as IPropertiesControlSave)?.AfterSave();
                }
            }
            catch (Exception ex)
            {
                if (!silent)
                {
                    MessagesAccessor.Messages.AddMessage(this, MessageTypes.Error, ex.Message, ex);
                }
                return;
            }
            if (closeDialog)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>The node type the item's pages are stored under.</summary>
        protected virtual Guid NodeTypeId => Item.NodeTypeId;

        /// <summary>Whether the page's data is stored for the current user only (else for all users).</summary>
        protected virtual bool IsPerUser(INodeRoleProperties page) => false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (treePages.SelectedNode == null && Pages.Count > 0)
            {
                treePages.SelectedNode = m_Nodes[Pages[0]];
            }
        }

        /// <summary>The page's stored data object, else the registered one.</summary>
        private object ReadStored(INodeRoleProperties page)
        {
            if (page.PropertyDataType == typeof(ProfileData))
            {
                return ProfileAccessor.Profile;
            }
            if (page.PropertyDataType == typeof(BaseItem))
            {
                return Item;
            }
            string xml = DataAccessor.PropertiesGet(Item, NodeTypeId, page.RolePropertiesId);
            return (string.IsNullOrEmpty(xml) ? null : SerializerFunctions.GetObjectFromXmlString(page.PropertyDataType, xml)) ?? page.PropertyDataObject;
        }

        private void Store(INodeRoleProperties page, object value)
        {
            if (page.PropertyDataType == typeof(ProfileData))
            {
                ProfileAccessor.SaveProfile();
            }
            else if (page.PropertyDataType == typeof(BaseItem))
            {
                DataAccessor.BaseItemSet((IBaseItem)value);
            }
            else
            {
                DataAccessor.PropertiesSet(Item, new PropertiesItemData
                {
                    ItemId = Item.ItemId,
                    PropertiesId = page.RolePropertiesId,
                    UserId = IsPerUser(page) ? DataAccessor.UserId : Guid.Empty,
                    XmlData = SerializerFunctions.GetXmlStringForObject(page.PropertyDataType, value)
                });
            }
        }

        private Control ShowPage(INodeRoleProperties page)
        {
            if (!m_Loaded.TryGetValue(page, out Control control))
            {
                control = CreatePage(page);
                m_Loaded[page] = control;
            }
            if (treePages.SelectedNode != m_Nodes[page])
            {
                treePages.SelectedNode = m_Nodes[page];
            }
            labelTitle.Text = page.Text;
            panelPage.Controls.Clear();
            panelPage.AutoScrollMinSize = control.Size;
            control.Dock = DockStyle.Fill;
            panelPage.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// The page's control from the CloudAdminCommon assembly, given the item, this window as
        /// its save operator, its modes and its data; a note when the control does not exist or
        /// fails to load.
        /// </summary>
        private Control CreatePage(INodeRoleProperties page)
        {
            Control control = null;
            try
            {
                control = typeof(PlugInBase).Assembly.CreateInstance(page.PropertyControlFullname) as Control;
                if (control == null)
                {
                    return Note("This page is not available yet: its control " + page.PropertyControlFullname + " does not exist.");
                }
                if (control is INodeRolePropertiesBaseItemAccess itemAccess)
                {
                    itemAccess.BaseItem = Item;
                }
                if (control is IPropertiesItemAccessSave saveAccess)
                {
                    saveAccess.SaveOperator = this;
                }
                if (control is IPropertiesControlMultiEditMode multiEdit)
                {
                    multiEdit.MultiEdit = false;
                }
                if (control is IPropertiesItemCreate create)
                {
                    // A new item, not stored yet, opens its pages in create mode.
                    create.CreateItem = DataAccessor.BaseItemGet(Item.ItemId) == null;
                }
                if (control is IPropertiesControl properties)
                {
                    properties.ReadOnly = ReadOnly;
                    properties.Properties = ReadStored(page);
                }
                return control;
            }
            catch (Exception ex)
            {
                control?.Dispose();
                return Note("This page could not be opened: " + ex.Message);
            }
        }

        private static Control Note(string text)
        {
            return new Label { Text = text, Padding = new Padding(8), Size = new Size(400, 60) };
        }

        /// <summary>The pages under their role, the roles under their group, in the order registered.</summary>
        private void FillTree(IEnumerable<INodeRoleProperties> pages)
        {
            var groups = new Dictionary<Guid, TreeNode>();
            var roles = new Dictionary<Guid, TreeNode>();
            foreach (INodeRoleProperties page in pages)
            {
                INodeRole role = NodeRolesAccessor.GetNodeRole(page.NodeRoleId);
                TreeNodeCollection parent = treePages.Nodes;
                if (role != null)
                {
                    if (!roles.TryGetValue(role.NodeRoleId, out TreeNode roleNode))
                    {
                        INodeRoleGroup group = NodeRolesAccessor.GetRoleCategoryGroup(role.NodeRoleGroupId);
                        if (group != null && !groups.ContainsKey(group.NodeRoleGroupId))
                        {
                            groups[group.NodeRoleGroupId] = treePages.Nodes.Add(group.Text);
                        }
                        TreeNode groupNode = group == null ? null : groups[group.NodeRoleGroupId];
                        // A role without a name (General) lists its pages straight under its group.
                        roleNode = groupNode;
                        if (!string.IsNullOrEmpty(role.Text))
                        {
                            roleNode = (groupNode?.Nodes ?? treePages.Nodes).Add(role.Text);
                            roleNode.ImageIndex = roleNode.SelectedImageIndex = ImageIndex(role.ImageId);
                        }
                        roles[role.NodeRoleId] = roleNode;
                    }
                    parent = roleNode?.Nodes ?? treePages.Nodes;
                }
                TreeNode node = parent.Add(page.Text);
                node.Tag = page;
                node.ImageIndex = node.SelectedImageIndex = node.Parent?.ImageIndex ?? 0;
                m_Nodes[page] = node;
                Pages.Add(page);
            }
            treePages.ExpandAll();
        }

        private int ImageIndex(Guid imageId)
        {
            Image image = ImagesAccessor.GetImage16(imageId);
            if (image == null)
            {
                return 0;
            }
            treePages.ImageList.Images.Add(image);
            return treePages.ImageList.Images.Count - 1;
        }
    }
}
