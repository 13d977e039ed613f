// Stand-in for DevExpress.XtraGrid.Views.Tile (DevExpress can't be had here): rows drawn as tiles, grouped by a column, picked by click or keys.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors.TableLayout
{
    /// <summary>
    /// The table-layout and template classes only hold settings, and TileView, a ColumnView,
    /// creates a TilePanel as its display and asks it to redo its layout on refresh. UpdateTiles
    /// walks the row handles in order, starting a header whenever the group column's value differs
    /// from the previous row's, and wraps when the next tile would pass the padded width. The
    /// rectangles it keeps are what painting draws and clicks hit-test, with the scroll offset
    /// applied to both. Only adjacent equal values share a group, so the row order decides the
    /// groups.
    /// </summary>
    public class TableDefinitionLength
    {
        public double Value { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableColumnDefinitionCollection : List<TableColumnDefinition>
    {
    }

    public class TableRowDefinitionCollection : List<TableRowDefinition>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    /// <summary>One part of a tile: the value of a column (an image or text) or a fixed text.</summary>
    public class TileViewItemElement
    {
        public TileViewColumn Column { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public int AnchorIndent { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public TileItemElementAppearances Appearance { get; } = new TileItemElementAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileViewItemElementCollection : List<TileViewItemElement>
    {
    }

    public class ItemTemplate
    {
        public string Name { get; set; }
        public TableColumnDefinitionCollection Columns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection Rows { get; } = new TableRowDefinitionCollection();
        public TileViewItemElementCollection Elements { get; } = new TileViewItemElementCollection();
    }

    public class TileViewItemTemplateCollection : List<ItemTemplate>
    {
    }

    public class TileViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject Group { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
    }

    public class TileViewColumns
    {
        public GridColumn GroupColumn { get; set; }
    }

    public class TileViewOptionsKanban
    {
        public DefaultBoolean ShowGroupBackground { get; set; }
    }

    public class TileViewOptionsTiles
    {
        public bool AllowPressAnimation { get; set; }
        public int IndentBetweenGroups { get; set; } = 20;
        public int IndentBetweenItems { get; set; } = 5;
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; } = new Size(120, 60);
        public Orientation Orientation { get; set; }
        public Padding Padding { get; set; }
        public int RowCount { get; set; }
    }

    public class TileView : ColumnView
    {
        private TilePanel panel;

        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        public int DetailHeight { get; set; }
        public TileViewOptionsKanban OptionsKanban { get; } = new TileViewOptionsKanban();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemTemplateCollection Templates { get; } = new TileViewItemTemplateCollection();
        public TableColumnDefinitionCollection TileColumns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();

        internal override GridColumn GroupColumn => ColumnSet.GroupColumn;

        internal override Control CreateDisplay() => panel = new TilePanel(this);

        internal override void RefreshDisplay() => panel?.UpdateTiles();

        /// <summary>Draws the tiles in rows, each group under a header, and turns clicks into picks.</summary>
        private class TilePanel : ScrollableControl
        {
            private readonly TileView view;
            private readonly List<KeyValuePair<int, Rectangle>> tiles = new List<KeyValuePair<int, Rectangle>>();
            private readonly List<KeyValuePair<string, Rectangle>> headers = new List<KeyValuePair<string, Rectangle>>();

            public TilePanel(TileView view)
            {
                this.view = view;
                AutoScroll = true;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                    | ControlStyles.Selectable | ControlStyles.UserPaint, true);
                TabStop = true;
            }

            public void UpdateTiles()
            {
                tiles.Clear();
                headers.Clear();
                // Orientation, RowCount, ItemPadding and AllowPressAnimation are never read: tiles
                // always fill rows across the width and the panel scrolls vertically, unlike
                // DevExpress, where Orientation sets the direction in which tiles flow and scroll.
                TileViewOptionsTiles o = view.OptionsTiles;
                Size size = o.ItemSize;
                int gap = o.IndentBetweenItems;
                int width = Math.Max(size.Width, ClientSize.Width - o.Padding.Horizontal);
                int x = o.Padding.Left, y = o.Padding.Top;
                object group = null;
                for (int h = 0; h < view.RowCount; h++)
                {
                    GridColumn groupColumn = view.GroupColumn;
                    if (groupColumn != null)
                    {
                        object g = view.GetRowCellValue(h, groupColumn.FieldName);
                        if (h == 0 || !Equals(g, group))
                        {
                            if (h > 0)
                                y += size.Height + o.IndentBetweenGroups;
                            headers.Add(new KeyValuePair<string, Rectangle>(g?.ToString() ?? string.Empty, new Rectangle(o.Padding.Left, y, width, Font.Height + 6)));
                            y += Font.Height + 8;
                            x = o.Padding.Left;
                            group = g;
                        }
                    }
                    if (x > o.Padding.Left && x + size.Width > o.Padding.Left + width)
                    {
                        x = o.Padding.Left;
                        y += size.Height + gap;
                    }
                    tiles.Add(new KeyValuePair<int, Rectangle>(h, new Rectangle(x, y, size.Width, size.Height)));
                    x += size.Width + gap;
                }
                AutoScrollMinSize = new Size(0, view.RowCount == 0 ? 0 : y + size.Height + o.Padding.Bottom);
                Invalidate();
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                UpdateTiles();
            }

            private static ContentAlignment ToContent(TileItemContentAlignment a)
            {
                switch (a)
                {
                    case TileItemContentAlignment.TopLeft: return ContentAlignment.TopLeft;
                    case TileItemContentAlignment.TopCenter: return ContentAlignment.TopCenter;
                    case TileItemContentAlignment.TopRight: return ContentAlignment.TopRight;
                    case TileItemContentAlignment.MiddleLeft: return ContentAlignment.MiddleLeft;
                    case TileItemContentAlignment.MiddleRight: return ContentAlignment.MiddleRight;
                    case TileItemContentAlignment.BottomLeft: return ContentAlignment.BottomLeft;
                    case TileItemContentAlignment.BottomCenter: return ContentAlignment.BottomCenter;
                    case TileItemContentAlignment.BottomRight: return ContentAlignment.BottomRight;
                    default: return ContentAlignment.MiddleCenter;
                }
            }

            private static Rectangle Place(Rectangle box, Size size, ContentAlignment a)
            {
                int x = box.X + ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? (box.Width - size.Width) / 2
                    : (a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? box.Width - size.Width : 0);
                int y = box.Y + ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0 ? (box.Height - size.Height) / 2
                    : (a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? box.Height - size.Height : 0);
                return new Rectangle(x, y, size.Width, size.Height);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                view.Appearance.EmptySpace.FillBackground(g, ClientRectangle, SystemColors.Window);
                g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
                foreach (var header in headers)
                {
                    if (view.OptionsKanban.ShowGroupBackground == DefaultBoolean.True)
                        view.Appearance.Group.FillBackground(g, header.Value, SystemColors.Control);
                    TextRenderer.DrawText(g, header.Key, new Font(Font, FontStyle.Bold), Rectangle.Inflate(header.Value, -4, 0), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                List<TileViewItemElement> elements = view.TileTemplate.Count > 0 ? view.TileTemplate : view.Templates.FirstOrDefault()?.Elements ?? new TileViewItemElementCollection();
                int[] selectedRows = view.GetSelectedRows();
                foreach (var tile in tiles)
                {
                    Rectangle r = tile.Value;
                    bool selected = selectedRows.Contains(tile.Key) || tile.Key == view.FocusedRowHandle;
                    if (selected)
                        g.FillRectangle(SystemBrushes.Highlight, r);
                    else if (view.Appearance.ItemNormal.BackColor.A > 0)
                        view.Appearance.ItemNormal.FillBackground(g, r, Color.Transparent);
                    if (elements.Count == 0)
                    {
                        string text = string.Join(" ", view.Columns.VisibleColumns().Select(c => view.GetRowCellDisplayText(tile.Key, c)));
                        TextRenderer.DrawText(g, text, Font, r, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    // Each element is drawn over the whole tile, with text always centred in the
                    // panel's font. TileColumns, TileRows, the template's Columns and Rows, and
                    // each element's Width, Height, AnchorIndent, TextAlignment and Appearance are
                    // not read, whereas DevExpress places each element in its table cell with its
                    // own alignment and appearance.
                    foreach (TileViewItemElement element in elements)
                    {
                        object value = element.Column != null ? view.GetRowCellValue(tile.Key, element.Column.FieldName) : element.Text;
                        Size imageSize = element.ImageOptions.ImageSize.IsEmpty ? new Size(24, 24) : element.ImageOptions.ImageSize;
                        Image image = value is SvgImage svg ? svg.Render(imageSize) : value as Image;
                        if (image != null)
                            g.DrawImage(image, Place(r, imageSize, ToContent(element.ImageOptions.ImageAlignment)));
                        else if (value != null && !(value is DBNull))
                            TextRenderer.DrawText(g, value.ToString(), Font, r, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    if (tile.Key == view.FocusedRowHandle && Focused)
                        ControlPaint.DrawFocusRectangle(g, r);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                Focus();
                var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
                foreach (var tile in tiles)
                    if (tile.Value.Contains(p))
                    {
                        view.PickRow(tile.Key, (ModifierKeys & Keys.Control) != 0);
                        break;
                    }
            }

            protected override bool IsInputKey(Keys keyData)
            {
                Keys k = keyData & Keys.KeyCode;
                return k == Keys.Left || k == Keys.Right || k == Keys.Up || k == Keys.Down || base.IsInputKey(keyData);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                int h = view.FocusedRowHandle;
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
                    view.FocusedRowHandle = Math.Min(view.RowCount - 1, Math.Max(0, h + 1));
                else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
                    view.FocusedRowHandle = Math.Max(0, h - 1);
                else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                    view.PickRow(h, false);
            }

            protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
            protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        }
    }
}
