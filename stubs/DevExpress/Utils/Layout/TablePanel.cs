// Stand-in for DevExpress.Utils.Layout.TablePanel (DevExpress can't be had here): a scrollable panel that lays its controls out in rows and columns of absolute, relative or automatic size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize, Auto }

    public abstract class TablePanelEntity
    {
        private bool visible = true;
        internal TablePanel Owner;

        protected TablePanelEntity(TablePanelEntityStyle style, float size)
        {
            Style = style;
            Size = size;
        }

        public TablePanelEntityStyle Style { get; set; }
        internal float Size { get; set; }

        /// <summary>A hidden row or column takes no room, and the controls placed in it are hidden with it.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                Owner?.EntityVisibleChanged(this);
            }
        }
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { }
        public float Width { get => Size; set { Size = value; Owner?.PerformLayout(); } }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { }
        public float Height { get => Size; set { Size = value; Owner?.PerformLayout(); } }
    }

    public class TablePanelEntityCollection<T> : IEnumerable<T> where T : TablePanelEntity
    {
        private readonly List<T> items = new List<T>();
        private readonly TablePanel owner;

        internal TablePanelEntityCollection(TablePanel owner) { this.owner = owner; }

        public int Count => items.Count;
        public T this[int index] => items[index];

        public void Add(T item)
        {
            item.Owner = owner;
            items.Add(item);
            owner.PerformLayout();
        }

        public void AddRange(T[] newItems)
        {
            foreach (T item in newItems)
            {
                item.Owner = owner;
                items.Add(item);
            }
            owner.PerformLayout();
        }

        public void Clear()
        {
            items.Clear();
            owner.PerformLayout();
        }

        internal int IndexOf(T item) => items.IndexOf(item);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class TablePanelColumnCollection : TablePanelEntityCollection<TablePanelColumn>
    {
        internal TablePanelColumnCollection(TablePanel owner) : base(owner) { }
    }

    public class TablePanelRowCollection : TablePanelEntityCollection<TablePanelRow>
    {
        internal TablePanelRowCollection(TablePanel owner) : base(owner) { }
    }

    public class TablePanel : DevExpress.XtraEditors.PanelControl, ISupportInitialize
    {
        private class Cell
        {
            public int Row, Column, RowSpan = 1, ColumnSpan = 1;
        }

        private readonly Dictionary<Control, Cell> cells = new Dictionary<Control, Cell>();
        private int initCount;

        public TablePanel()
        {
            Columns = new TablePanelColumnCollection(this);
            Rows = new TablePanelRowCollection(this);
        }

        public TablePanelColumnCollection Columns { get; }
        public TablePanelRowCollection Rows { get; }

        private Cell CellOf(Control control)
        {
            if (!cells.TryGetValue(control, out Cell cell))
                cells[control] = cell = new Cell();
            return cell;
        }

        public void SetColumn(Control control, int column) { CellOf(control).Column = column; PerformLayout(); }
        public void SetRow(Control control, int row) { CellOf(control).Row = row; PerformLayout(); }
        public void SetColumnSpan(Control control, int span) { CellOf(control).ColumnSpan = Math.Max(1, span); PerformLayout(); }
        public void SetRowSpan(Control control, int span) { CellOf(control).RowSpan = Math.Max(1, span); PerformLayout(); }
        public int GetRow(Control control) => CellOf(control).Row;

        public void BeginInit() { initCount++; SuspendLayout(); }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            ResumeLayout(true);
        }

        internal void EntityVisibleChanged(TablePanelEntity entity)
        {
            int rowIndex = entity is TablePanelRow row ? Rows.IndexOf(row) : -1;
            int colIndex = entity is TablePanelColumn col ? Columns.IndexOf(col) : -1;
            foreach (Control c in Controls)
            {
                Cell cell = CellOf(c);
                if (cell.Row == rowIndex || cell.Column == colIndex)
                    c.Visible = entity.Visible;
            }
            PerformLayout();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            cells.Remove(e.Control);
            base.OnControlRemoved(e);
        }

        private static Size Preferred(Control c, int width)
        {
            if (c.AutoSize || c.Dock == DockStyle.Fill && c is Label)
                return c.GetPreferredSize(new Size(Math.Max(width, 1), 0));
            return c.Size;
        }

        /// <summary>Sizes of the entities: absolute as given, automatic from the controls, relative share the rest.</summary>
        private int[] Measure<T>(TablePanelEntityCollection<T> entities, int available, bool rows, int[] otherSizes) where T : TablePanelEntity
        {
            var sizes = new int[entities.Count];
            float relativeTotal = 0;
            int used = 0;
            for (int i = 0; i < entities.Count; i++)
            {
                T e = entities[i];
                if (!e.Visible)
                    continue;
                if (e.Style == TablePanelEntityStyle.Absolute)
                    sizes[i] = (int)Math.Round(e.Size);
                else if (e.Style == TablePanelEntityStyle.Relative)
                    relativeTotal += e.Size;
                else
                {
                    int max = 0;
                    foreach (Control c in Controls)
                    {
                        Cell cell = CellOf(c);
                        if ((rows ? cell.Row : cell.Column) != i || (rows ? cell.RowSpan : cell.ColumnSpan) != 1 || !c.Visible && IsHandleCreated)
                            continue;
                        int otherWidth = rows && otherSizes != null && cell.Column < otherSizes.Length ? otherSizes[cell.Column] - c.Margin.Horizontal : c.Width;
                        Size p = Preferred(c, otherWidth);
                        max = Math.Max(max, rows ? p.Height + c.Margin.Vertical : p.Width + c.Margin.Horizontal);
                    }
                    sizes[i] = max > 0 ? max : (int)Math.Round(e.Size);
                }
                used += sizes[i];
            }
            int rest = Math.Max(0, available - used);
            for (int i = 0; i < entities.Count; i++)
            {
                T e = entities[i];
                if (e.Visible && e.Style == TablePanelEntityStyle.Relative && relativeTotal > 0)
                    sizes[i] = (int)(rest * e.Size / relativeTotal);
            }
            return sizes;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount > 0 || Columns.Count == 0 && Rows.Count == 0)
                return;
            Rectangle area = DisplayRectangle;
            area = new Rectangle(area.X + Padding.Left, area.Y + Padding.Top,
                ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            int[] widths = Columns.Count > 0 ? Measure(Columns, area.Width, false, null) : new[] { area.Width };
            int[] heights = Rows.Count > 0 ? Measure(Rows, area.Height, true, widths) : new[] { area.Height };
            var xs = new int[widths.Length + 1];
            var ys = new int[heights.Length + 1];
            xs[0] = area.X;
            ys[0] = area.Y;
            for (int i = 0; i < widths.Length; i++) xs[i + 1] = xs[i] + widths[i];
            for (int i = 0; i < heights.Length; i++) ys[i + 1] = ys[i] + heights[i];

            foreach (Control c in Controls)
            {
                Cell cell = CellOf(c);
                int col = Math.Min(cell.Column, widths.Length - 1), row = Math.Min(cell.Row, heights.Length - 1);
                int colEnd = Math.Min(col + cell.ColumnSpan, widths.Length), rowEnd = Math.Min(row + cell.RowSpan, heights.Length);
                var r = Rectangle.FromLTRB(xs[col] + c.Margin.Left, ys[row] + c.Margin.Top,
                    xs[colEnd] - c.Margin.Right, ys[rowEnd] - c.Margin.Bottom);
                if (r.Width < 0) r.Width = 0;
                if (r.Height < 0) r.Height = 0;
                if (c.Dock == DockStyle.Fill || c.Dock != DockStyle.None && !(c is Label))
                {
                    c.Bounds = r;
                    continue;
                }
                // Labels that size themselves keep their width; other controls fill the cell's
                // width. Controls keep their own height, centred in the cell (or at the anchored edge).
                Size p = Preferred(c, r.Width);
                int w = c is Label && (c.AutoSize || c.Dock == DockStyle.None) ? Math.Min(p.Width, r.Width) : r.Width;
                bool stretch = (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom);
                int h = stretch ? r.Height : Math.Min(c is Label ? p.Height : c.Height, r.Height);
                int y = (c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom ? r.Bottom - h
                    : r.Y + (r.Height - h) / 2;
                c.Bounds = new Rectangle(r.X, y, w, h);
            }
            if (AutoScroll)
                AutoScrollMinSize = new Size(xs[widths.Length] - area.X + Padding.Horizontal, ys[heights.Length] - area.Y + Padding.Vertical);
        }
    }
}
