// Stand-in for DevExpress.XtraBars (DevExpress can't be had here): the bar items, links, bars and popup menus src builds; nothing here shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; } = new Size(16, 16);
    }

    public class BarItem : Component
    {
        public BarItem() { }
        public BarItem(BarManager manager, string caption) : this(manager) { Caption = caption; }
        public BarItem(BarManager manager) { manager?.Items.Add(this); }

        public string Caption { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        /// <summary>
        /// This stub never raises ItemClick, since nothing here shows or clicks a link. DevExpress
        /// raises it when a link of the item is clicked.
        /// </summary>
        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarCheckItem : BarItem
    {
        public BarCheckItem(BarManager manager) : base(manager) { }

        public bool Checked { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// The value is stored but never read here. In DevExpress, Content fits the item to its
        /// content and Spring stretches it over the free width of its bar.
        /// </summary>
        public BarStaticItemSize AutoSize { get; set; }
    }

    /// <summary>An item that holds an editor.</summary>
    public class BarEditItem : BarItem
    {
        public bool AutoFillWidth { get; set; }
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
            Item = link.Item;
            BeginGroup = link.BeginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public int Count => links.Count;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            links.Add(link);
            return link;
        }

        public void Clear()
        {
            links.Clear();
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();
    }

    /// <summary>The links of a bar or container seen as persisted link infos; adding one adds a link.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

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
        /// <summary>
        /// The count is never read here, so BeginUpdate and EndUpdate change nothing. In
        /// DevExpress, the links are not laid out or repainted until the last EndUpdate.
        /// </summary>
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    /// <summary>A menu of the dock panels.</summary>
    public class BarDockingMenuItem : BarLinkContainerItem
    {
    }

    public class BarItems : List<BarItem>
    {
    }

    /// <summary>A tool bar or menu bar.</summary>
    public class Bar
    {
        private int updateCount;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo(new BarItemLinkCollection());

        /// <summary>
        /// As with BarLinkContainerItem, the count has no effect here. DevExpress holds back the
        /// bar's layout until EndUpdate.
        /// </summary>
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
    }

    public class BarManager : Component
    {
        public BarItems Items { get; } = new BarItems();
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component
    {
        private readonly BarItemLinkCollection links = new BarItemLinkCollection();

        /// <summary>
        /// This stub ignores the manager, and nothing here can show the menu. In DevExpress, the
        /// manager becomes the menu's Manager.
        /// </summary>
        public PopupMenu(BarManager manager) { }

        public BarItemLink AddItem(BarItem item) => links.Add(item);
    }
}
