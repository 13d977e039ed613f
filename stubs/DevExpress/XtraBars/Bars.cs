// Stand-in for DevExpress.XtraBars (DevExpress can't be had here): bar items, links, bars and popup menus shown as WinForms ToolStrips and context menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; } = new Size(16, 16);
        public Image Image { get; set; }

        internal Image GetImage() => Image ?? SvgImage?.Render(SvgImageSize);
    }

    public class BarItem : Component
    {
        public BarItem() { }
        public BarItem(BarManager manager, string caption) : this(manager) { Caption = caption; }
        public BarItem(BarManager manager) { Manager = manager; manager?.Items.Add(this); }

        public BarManager Manager { get; set; }
        public string Caption { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));

        /// <summary>A WinForms item for this bar item, in a menu or on a tool bar.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Setup(item);
            item.Click += (s, e) => OnClick(link);
            return item;
        }

        internal void Setup(ToolStripItem item)
        {
            item.Text = Caption;
            item.Enabled = Enabled;
            item.Image = ImageOptions.GetImage();
            if (item.Image != null)
                item.ImageScaling = ToolStripItemImageScaling.None;
            if (ItemAppearance.Normal.FontSizeDelta != 0 || ItemAppearance.Normal.Font != null)
                item.Font = ItemAppearance.Normal.GetFont(item.Font);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarCheckItem : BarItem
    {
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : base(manager) { }
        public BarCheckItem(BarManager manager, bool check) : base(manager) { Checked = check; }

        public bool Checked { get; set; }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            CheckedChanged?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
            base.OnClick(link);
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = base.CreateToolStripItem(link, inMenu);
            if (item is ToolStripMenuItem mi)
                mi.Checked = Checked;
            else if (item is ToolStripButton b)
                b.Checked = Checked;
            return item;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            Setup(label);
            return label;
        }
    }

    /// <summary>An item that holds an editor; shown as its caption.</summary>
    public class BarEditItem : BarItem
    {
        public bool AutoFillWidth { get; set; }
        public object EditValue { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            Setup(label);
            return label;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal LinkPersistInfo(BarItemLink link)
        {
            Link = link;
            Item = link.Item;
            BeginGroup = link.BeginGroup;
        }

        internal BarItemLink Link { get; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Remove(BarItemLink link)
        {
            links.Remove(link);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            links.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();

        /// <summary>Adds WinForms items for the links, with separators before group starts.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item == null)
                    continue;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateToolStripItem(link, inMenu));
            }
        }
    }

    /// <summary>The links of a bar or container seen as persisted link infos; adding one adds a link.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public int Count => links.Count;

        public int Add(LinkPersistInfo info)
        {
            links.Add(info.Item, info.BeginGroup);
            return links.Count - 1;
        }

        public IEnumerator<LinkPersistInfo> GetEnumerator()
        {
            foreach (BarItemLink link in links)
                yield return new LinkPersistInfo(link);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BarLinkContainerItem : BarItem
    {
        private int updateCount;

        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Setup(item);
            // The links are read when the menu opens, so items added later show.
            item.DropDownItems.Add(new ToolStripMenuItem());
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                ItemLinks.Fill(item.DropDownItems, true);
            };
            return item;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    /// <summary>A menu of the dock panels: each entry shows its panel.</summary>
    public class BarDockingMenuItem : BarLinkContainerItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var item = (ToolStripDropDownItem)base.CreateToolStripItem(link, inMenu);
            item.DropDownOpening += (s, e) =>
            {
                Docking.DockManager manager = Manager?.DockManager;
                if (manager == null)
                    return;
                foreach (Docking.DockPanel panel in manager.Panels)
                {
                    Docking.DockPanel p = panel;
                    var entry = new ToolStripMenuItem(p.Text) { Checked = p.Visible };
                    entry.Click += (s2, e2) => p.Show();
                    item.DropDownItems.Add(entry);
                }
            };
            return item;
        }
    }

    public class BarItems : List<BarItem>
    {
    }

    /// <summary>A tool bar or menu bar: a ToolStrip docked at the top of the manager's form.</summary>
    public class Bar
    {
        private int updateCount;

        public Bar() : this(null, string.Empty) { }

        public Bar(BarManager manager, string name)
        {
            BarName = name;
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ToolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
            ItemLinks.Changed += (s, e) => Rebuild();
            Appearance.Changed += (s, e) => ToolStrip.Invalidate();
            ToolStrip.Paint += PaintBackground;
            manager?.Bars.Add(this);
        }

        public string BarName { get; set; }
        public string Text { get => ToolStrip.Text; set => ToolStrip.Text = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible { get => ToolStrip.Visible; set => ToolStrip.Visible = value; }

        /// <summary>The WinForms strip that shows the bar.</summary>
        public ToolStrip ToolStrip { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                Rebuild();
        }

        internal void Rebuild()
        {
            if (updateCount > 0)
                return;
            ToolStrip.SuspendLayout();
            ToolStrip.Items.Clear();
            ItemLinks.Fill(ToolStrip.Items, false);
            ToolStrip.ResumeLayout(true);
        }

        private void PaintBackground(object sender, PaintEventArgs e)
        {
            if (!Appearance.BackColor2.IsEmpty)
            {
                Appearance.FillBackground(e.Graphics, ToolStrip.ClientRectangle, ToolStrip.BackColor);
                foreach (ToolStripItem item in ToolStrip.Items)
                    item.Invalidate();
            }
        }
    }

    public class Bars : List<Bar>
    {
        private readonly BarManager manager;

        internal Bars(BarManager manager) { this.manager = manager; }

        public new void Add(Bar bar)
        {
            base.Add(bar);
            manager.ShowBar(bar);
        }
    }

    public class BarManager : Component
    {
        private Control form;

        public BarManager()
        {
            Bars = new Bars(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Bars Bars { get; }
        public BarItems Items { get; } = new BarItems();

        /// <summary>The dock manager whose panels a BarDockingMenuItem lists.</summary>
        public Docking.DockManager DockManager { get; set; }

        /// <summary>The control the bars are docked in.</summary>
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                foreach (Bar bar in Bars)
                    ShowBar(bar);
            }
        }

        internal void ShowBar(Bar bar)
        {
            if (form != null && bar.ToolStrip.Parent != form)
                form.Controls.Add(bar.ToolStrip);
            bar.Rebuild();
        }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            ItemLinks.Fill(menu.Items, true);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
    }
}
