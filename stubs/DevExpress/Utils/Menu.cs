// Stand-in for DevExpress.Utils.Menu (DevExpress can't be had here): menu items that are shown as WinForms context menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; } = new Size(16, 16);
    }

    public class DXMenuItem
    {
        public DXMenuItem() : this(string.Empty) { }
        public DXMenuItem(string caption) { Caption = caption; }

        public DXMenuItem(string caption, EventHandler click) : this(caption)
        {
            if (click != null)
                Click += click;
        }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();

        public event EventHandler Click;

        /// <summary>Raises Click with this item as sender.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>A WinForms menu item that shows this item and raises its Click.</summary>
        public virtual ToolStripMenuItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible, Image = ImageOptions.SvgImage?.Render(ImageOptions.SvgImageSize) };
            item.Click += (s, e) => PerformClick();
            return item;
        }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>
    {
        private readonly List<DXMenuItem> items = new List<DXMenuItem>();

        public int Count => items.Count;
        public DXMenuItem this[int index] => items[index];
        public void Add(DXMenuItem item) => items.Add(item);
        public void Insert(int index, DXMenuItem item) => items.Insert(index, item);
        public void Remove(DXMenuItem item) => items.Remove(item);
        public void Clear() => items.Clear();
        public IEnumerator<DXMenuItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        /// <summary>Adds the items (with separators before group starts) to a WinForms item list.</summary>
        internal void Fill(ToolStripItemCollection target)
        {
            foreach (DXMenuItem item in items)
            {
                if (item.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(item.CreateToolStripItem());
            }
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripMenuItem CreateToolStripItem()
        {
            ToolStripMenuItem item = base.CreateToolStripItem();
            // The children are built when the submenu opens, so later changes show.
            item.DropDownItems.Add(new ToolStripMenuItem());
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                Items.Fill(item.DropDownItems);
            };
            return item;
        }
    }

    /// <summary>A context menu of DXMenuItems.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public void ShowPopup(Control control, Point location)
        {
            var menu = new ContextMenuStrip();
            Items.Fill(menu.Items);
            menu.Closed += (s, e) => control.BeginInvoke(new Action(menu.Dispose));
            menu.Show(control, location);
        }
    }
}
