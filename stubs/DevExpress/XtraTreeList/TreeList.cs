// Stand-in for DevExpress.XtraTreeList.TreeList (DevExpress can't be had here): an owner-drawn tree with columns, images, check boxes, multi-selection, an in-place text editor and a find panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 18, GlyphSize = 9, CheckSize = 13, ImageSize = 16;
        private readonly VScrollBar vScroll = new VScrollBar { TabStop = false };
        private readonly HScrollBar hScroll = new HScrollBar { TabStop = false };
        private List<TreeListNode> rows;
        private TreeListNode focusedNode, anchorNode;
        private TreeListColumn editColumn;
        private TextEdit activeEditor;
        private FindControl findPanel;
        private int updateCount;
        private string searchText = string.Empty, findText = string.Empty;
        private DateTime searchTime;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            OptionsView = new TreeListOptionsView(() => ColumnsChanged());
            Appearance.HeaderPanel.Changed += (s, e) => Invalidate();
            vScroll.Scroll += (s, e) => Invalidate();
            hScroll.Scroll += (s, e) => Invalidate();
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        protected override Size DefaultSize => new Size(200, 150);

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListMultiSelection Selection { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Stored only and never read, so every view style draws the same here, unlike DevExpress,
        /// where this setting changes how the tree looks.
        /// </summary>
        public TreeListViewStyle ViewStyle { get; set; }

        private object selectImageList;

        /// <summary>The node images: an SvgImageCollection or an ImageList.</summary>
        public object SelectImageList { get => selectImageList; set { selectImageList = value; Invalidate(); } }

        private TreeListColumn autoFillColumn;
        public TreeListColumn AutoFillColumn { get => autoFillColumn; set { autoFillColumn = value; ColumnsChanged(); } }

        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event EventHandler SelectionChanged;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        /// <summary>Raised when the find text changes, before the nodes are filtered by it.</summary>
        public event EventHandler ColumnFilterChanged;

        private int RowHeight => Math.Max(ImageSize + 4, Font.Height + 6);
        private int HeaderHeight => OptionsView.ShowColumns ? Font.Height + 8 : 0;
        private int FindHeight => findPanel != null && findPanel.Visible ? findPanel.Height : 0;

        private Rectangle ContentArea
        {
            get
            {
                int top = FindHeight;
                int w = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
                int h = ClientSize.Height - top - (hScroll.Visible ? hScroll.Height : 0);
                return new Rectangle(0, top, Math.Max(0, w), Math.Max(0, h));
            }
        }

        #region Structure

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                StructureChanged();
        }

        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        internal void StructureChanged()
        {
            rows = null;
            if (updateCount > 0)
                return;
            UpdateScrollBars();
            Invalidate();
        }

        internal void ColumnsChanged() => StructureChanged();

        internal void NodeAdded(TreeListNode node) => StructureChanged();

        internal void NodeRemoved(TreeListNode node)
        {
            if (focusedNode != null && IsInSubtree(focusedNode, node))
                FocusedNode = node.ParentNode;
            foreach (TreeListNode n in Selection.ToList())
                if (IsInSubtree(n, node))
                    Selection.Drop(n);
            StructureChanged();
        }

        private static bool IsInSubtree(TreeListNode candidate, TreeListNode root)
        {
            for (TreeListNode n = candidate; n != null; n = n.ParentNode)
                if (n == root)
                    return true;
            return false;
        }

        internal void OnNodeExpandedChanged(TreeListNode node)
        {
            StructureChanged();
            if (node.Expanded)
                AfterExpand?.Invoke(this, new NodeEventArgs(node));
            else if (focusedNode != null && focusedNode != node && IsInSubtree(focusedNode, node))
                FocusedNode = node;
        }

        public void RefreshNode(TreeListNode node)
        {
            // The node argument is ignored: the whole control is repainted, and nothing at all
            // happens while an update is pending. DevExpress refreshes the given node.
            if (updateCount == 0)
                Invalidate();
        }

        public void ExpandAll()
        {
            BeginUpdate();
            foreach (TreeListNode n in Nodes)
                n.ExpandAll();
            EndUpdate();
        }

        internal static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in AllNodes(n.Nodes))
                    yield return c;
            }
        }

        /// <summary>The shown rows: visible nodes whose parents are all expanded.</summary>
        private List<TreeListNode> Rows
        {
            get
            {
                if (rows == null)
                {
                    rows = new List<TreeListNode>();
                    AddRows(Nodes);
                }
                return rows;
            }
        }

        private void AddRows(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                if (!n.Visible)
                    continue;
                rows.Add(n);
                if (n.Expanded)
                    AddRows(n.Nodes);
            }
        }

        #endregion

        #region Focus and selection

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value)
                    return;
                CloseEditor();
                focusedNode = value;
                if (value != null)
                {
                    for (TreeListNode p = value.ParentNode; p != null; p = p.ParentNode)
                        p.Expanded = true;
                    if (!OptionsSelection.MultiSelect)
                        Selection.Set(new[] { value });
                    MakeVisible(value);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Read-only in this stub and derived on each call: it gives the column being edited, or
        /// else the first visible column. DevExpress lets the focused column be set.
        /// </summary>
        public TreeListColumn FocusedColumn => editColumn ?? Columns.Visible().FirstOrDefault();

        internal void OnSelectionChanged()
        {
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void MakeVisible(TreeListNode node)
        {
            int index = Rows.IndexOf(node);
            if (index < 0)
                return;
            UpdateScrollBars();
            int visibleRows = Math.Max(1, (ContentArea.Height - HeaderHeight) / RowHeight);
            int top = vScroll.Value;
            if (index < top)
                SetScroll(index);
            else if (index >= top + visibleRows)
                SetScroll(index - visibleRows + 1);
        }

        private void SetScroll(int value)
        {
            int max = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            vScroll.Value = Math.Max(0, Math.Min(max, value));
            Invalidate();
        }

        private void SelectByUser(TreeListNode node, Keys modifiers)
        {
            if (node == null)
                return;
            if (OptionsSelection.MultiSelect && (modifiers & Keys.Shift) != 0 && anchorNode != null)
            {
                int a = Rows.IndexOf(anchorNode), b = Rows.IndexOf(node);
                if (a >= 0 && b >= 0)
                    Selection.Set(Rows.GetRange(Math.Min(a, b), Math.Abs(a - b) + 1));
            }
            else if (OptionsSelection.MultiSelect && (modifiers & Keys.Control) != 0)
            {
                if (Selection.Contains(node))
                    Selection.Remove(node);
                else
                    Selection.Add(node);
                anchorNode = node;
            }
            else
            {
                Selection.Set(new[] { node });
                anchorNode = node;
            }
            FocusedNode = node;
        }

        #endregion

        #region Layout and painting

        /// <summary>Left and right of each visible column, filling the width where asked to.</summary>
        private List<KeyValuePair<TreeListColumn, Rectangle>> ColumnBounds()
        {
            var result = new List<KeyValuePair<TreeListColumn, Rectangle>>();
            List<TreeListColumn> visible = Columns.Visible();
            Rectangle area = ContentArea;
            int total = visible.Sum(c => c.Width);
            int x = area.X - (hScroll.Visible ? hScroll.Value : 0);
            foreach (TreeListColumn c in visible)
            {
                int w = c.Width;
                if (AutoFillColumn != null && visible.Contains(AutoFillColumn))
                {
                    if (c == AutoFillColumn)
                        w = Math.Max(c.Width, area.Width - (total - c.Width));
                }
                else if (OptionsView.AutoWidth && total > 0)
                    w = c == visible[visible.Count - 1] ? area.Right - x : c.Width * area.Width / total;
                result.Add(new KeyValuePair<TreeListColumn, Rectangle>(c, new Rectangle(x, 0, w, 0)));
                x += w;
            }
            return result;
        }

        private void UpdateScrollBars()
        {
            if (updateCount > 0 || !IsHandleCreated)
                return;
            int rowCount = Rows.Count;
            int rowsFit = Math.Max(1, (ClientSize.Height - FindHeight - HeaderHeight - hScroll.Height) / RowHeight);
            vScroll.Visible = rowCount > rowsFit;
            bool autoWidth = OptionsView.AutoWidth || AutoFillColumn != null;
            int total = Columns.Visible().Sum(c => c.Width);
            hScroll.Visible = !autoWidth && total > ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            Rectangle area = ContentArea;
            vScroll.Bounds = new Rectangle(ClientSize.Width - vScroll.Width, area.Y, vScroll.Width, area.Height);
            hScroll.Bounds = new Rectangle(0, area.Bottom, area.Width, hScroll.Height);
            vScroll.Minimum = 0;
            vScroll.LargeChange = Math.Max(1, (area.Height - HeaderHeight) / RowHeight);
            vScroll.Maximum = Math.Max(0, rowCount - 1);
            if (vScroll.Value > Math.Max(0, rowCount - vScroll.LargeChange))
                vScroll.Value = Math.Max(0, rowCount - vScroll.LargeChange);
            if (!vScroll.Visible)
                vScroll.Value = 0;
            hScroll.LargeChange = Math.Max(1, area.Width);
            hScroll.Maximum = Math.Max(0, total);
            if (!hScroll.Visible)
                hScroll.Value = 0;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (findPanel != null)
                findPanel.Bounds = new Rectangle(0, 0, ClientSize.Width, findPanel.Height);
            UpdateScrollBars();
            if (activeEditor != null && focusedNode != null)
                activeEditor.Bounds = CellBounds(focusedNode, editColumn);
        }

        private bool HasCheckBox(TreeListNode node)
        {
            if (node.ParentNode == null && OptionsView.RootCheckBoxStyle != NodeCheckBoxStyle.Default)
                return OptionsView.RootCheckBoxStyle == NodeCheckBoxStyle.Check || OptionsView.RootCheckBoxStyle == NodeCheckBoxStyle.Radio;
            return OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Radio;
        }

        /// <summary>
        /// Only SvgImageCollection and ImageList give images here; any other collection gives no
        /// image. DevExpress also accepts its own ImageCollection. When the focused node has a
        /// SelectImageIndex of 0 or more, that index is used instead of ImageIndex.
        /// </summary>
        private Image NodeImage(TreeListNode node)
        {
            int index = node == focusedNode && node.SelectImageIndex >= 0 ? node.SelectImageIndex : node.ImageIndex;
            if (index < 0)
                return null;
            if (SelectImageList is SvgImageCollection svg)
                return svg.GetImage(index, new Size(ImageSize, ImageSize));
            if (SelectImageList is ImageList list && index < list.Images.Count)
                return list.Images[index];
            return null;
        }

        private int RowTop(int rowIndex) => ContentArea.Y + HeaderHeight + (rowIndex - vScroll.Value) * RowHeight;

        /// <summary>The parts of a row: expand glyph, check box, image and where the text starts.</summary>
        private void RowParts(TreeListNode node, int firstColumnLeft, out Rectangle glyph, out Rectangle check, out Rectangle image, out int textLeft)
        {
            int x = firstColumnLeft + 2 + node.Level * Indent;
            glyph = new Rectangle(x, 0, Indent, 0);
            x += Indent;
            check = Rectangle.Empty;
            if (HasCheckBox(node))
            {
                check = new Rectangle(x, 0, CheckSize + 4, 0);
                x += CheckSize + 4;
            }
            image = Rectangle.Empty;
            if (SelectImageList != null)
            {
                image = new Rectangle(x, 0, ImageSize + 4, 0);
                x += ImageSize + 4;
            }
            textLeft = x;
        }

        private RepositoryItem CellEdit(TreeListNode node, TreeListColumn column)
        {
            var e = new GetCustomNodeCellEditEventArgs(column, node, column.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, e);
            return e.RepositoryItem ?? column.ColumnEdit;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ContentArea;
            g.SetClip(area);
            var columns = ColumnBounds();
            int rowHeight = RowHeight;
            if (OptionsView.ShowColumns)
            {
                var headerRect = new Rectangle(area.X, area.Y, area.Width, HeaderHeight);
                Appearance.HeaderPanel.FillBackground(g, headerRect, SystemColors.Control);
                Font headerFont = Appearance.HeaderPanel.GetFont(Font);
                foreach (var c in columns)
                {
                    var r = new Rectangle(c.Value.X, area.Y, c.Value.Width, HeaderHeight);
                    ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner);
                    TextRenderer.DrawText(g, c.Key.Caption, headerFont, Rectangle.Inflate(r, -4, 0),
                        Appearance.HeaderPanel.GetForeColor(SystemColors.ControlText), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            List<TreeListNode> shown = Rows;
            bool treeLines = OptionsView.ShowTreeLines != DefaultBoolean.False;
            int firstLeft = columns.Count > 0 ? columns[0].Value.X : area.X - (hScroll.Visible ? hScroll.Value : 0);
            for (int i = vScroll.Value; i < shown.Count; i++)
            {
                int top = RowTop(i);
                if (top > area.Bottom)
                    break;
                TreeListNode node = shown[i];
                var rowRect = new Rectangle(area.X, top, area.Width, rowHeight);
                bool selected = Selection.Contains(node) || node == focusedNode && !OptionsSelection.MultiSelect;
                bool highlight = selected && (OptionsSelection.EnableAppearanceFocusedRow || node != focusedNode || OptionsSelection.MultiSelect);
                Color fore = highlight ? (Focused || ContainsFocus ? SystemColors.HighlightText : SystemColors.ControlText) : ForeColor;
                RowParts(node, firstLeft, out Rectangle glyph, out Rectangle check, out Rectangle image, out int textLeft);
                if (highlight)
                {
                    using (var b = new SolidBrush(Focused || ContainsFocus ? SystemColors.Highlight : SystemColors.ControlLight))
                        g.FillRectangle(b, new Rectangle(textLeft, top, area.Right - textLeft, rowHeight));
                }
                if (node.HasChildren && node.Nodes.Any(n => n.Visible))
                {
                    var box = new Rectangle(glyph.X + (Indent - GlyphSize) / 2, top + (rowHeight - GlyphSize) / 2, GlyphSize - 1, GlyphSize - 1);
                    g.FillRectangle(SystemBrushes.Window, box);
                    g.DrawRectangle(SystemPens.ControlDark, box);
                    int cy = box.Y + box.Height / 2, cx = box.X + box.Width / 2;
                    g.DrawLine(SystemPens.ControlText, box.X + 2, cy, box.Right - 2, cy);
                    if (!node.Expanded)
                        g.DrawLine(SystemPens.ControlText, cx, box.Y + 2, cx, box.Bottom - 2);
                }
                else if (treeLines && node.Level > 0)
                {
                    using (var pen = new Pen(SystemColors.ControlDark) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                        g.DrawLine(pen, glyph.X + Indent / 2, top + rowHeight / 2, glyph.X + Indent - 2, top + rowHeight / 2);
                }
                if (!check.IsEmpty)
                {
                    var cb = new Rectangle(check.X, top + (rowHeight - CheckSize) / 2, CheckSize, CheckSize);
                    if (node.CheckState == CheckState.Indeterminate)
                        ControlPaint.DrawMixedCheckBox(g, cb, ButtonState.Checked);
                    else
                        ControlPaint.DrawCheckBox(g, cb, node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
                }
                Image img = NodeImage(node);
                if (img != null)
                    g.DrawImage(img, image.X, top + (rowHeight - ImageSize) / 2, ImageSize, ImageSize);
                if (columns.Count == 0)
                {
                    TextRenderer.DrawText(g, node.GetDisplayText(0), Font, new Rectangle(textLeft, top, area.Right - textLeft, rowHeight), fore,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
                for (int c = 0; c < columns.Count; c++)
                {
                    TreeListColumn column = columns[c].Key;
                    int left = c == 0 ? textLeft : columns[c].Value.X;
                    var cell = new Rectangle(left, top, columns[c].Value.Right - left, rowHeight);
                    if (cell.Width <= 0)
                        continue;
                    if (!highlight && column.AppearanceCell.BackColor != Color.Empty)
                        column.AppearanceCell.FillBackground(g, cell, BackColor);
                    RepositoryItem edit = CellEdit(node, column);
                    if (edit is RepositoryItemCheckEdit)
                    {
                        var cb = new Rectangle(cell.X + 4, top + (rowHeight - CheckSize) / 2, CheckSize, CheckSize);
                        ControlPaint.DrawCheckBox(g, cb, node.GetValue(column.FieldName) is bool b && b ? ButtonState.Checked : ButtonState.Normal);
                    }
                    else if (edit == null || edit is RepositoryItemTextEdit)
                    {
                        TextFormatFlags flags = column.AppearanceCell.TextOptions.GetFlags() | TextFormatFlags.NoPrefix;
                        var style = new AppearanceObject { Font = column.AppearanceCell.GetFont(Font), ForeColor = column.AppearanceCell.ForeColor };
                        NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, style));
                        HighlightFindText(g, node.GetDisplayText(column.FieldName), style.GetFont(Font), Rectangle.Inflate(cell, -2, 0), flags);
                        TextRenderer.DrawText(g, node.GetDisplayText(column.FieldName), style.GetFont(Font), Rectangle.Inflate(cell, -2, 0),
                            highlight ? fore : style.GetForeColor(ForeColor), flags);
                    }
                    if (OptionsView.ShowVertLines)
                        g.DrawLine(SystemPens.ControlLight, columns[c].Value.Right - 1, top, columns[c].Value.Right - 1, top + rowHeight);
                }
                if (OptionsView.ShowHorzLines)
                    g.DrawLine(SystemPens.ControlLight, area.X, top + rowHeight - 1, area.Right, top + rowHeight - 1);
                if (node == focusedNode && Focused && OptionsSelection.MultiSelect)
                    ControlPaint.DrawFocusRectangle(g, new Rectangle(textLeft, top, area.Right - textLeft, rowHeight));
            }
            g.ResetClip();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        private Rectangle CellBounds(TreeListNode node, TreeListColumn column)
        {
            int index = Rows.IndexOf(node);
            var columns = ColumnBounds();
            int c = columns.FindIndex(kv => kv.Key == column);
            if (index < 0 || c < 0)
                return Rectangle.Empty;
            RowParts(node, columns[0].Value.X, out _, out _, out _, out int textLeft);
            int left = c == 0 ? textLeft : columns[c].Value.X;
            return new Rectangle(left, RowTop(index), columns[c].Value.Right - left, RowHeight);
        }

        #endregion

        #region Mouse and keyboard

        private TreeListNode RowAt(int y, out int index)
        {
            index = -1;
            Rectangle area = ContentArea;
            if (y < area.Y + HeaderHeight || y >= area.Bottom)
                return null;
            index = vScroll.Value + (y - area.Y - HeaderHeight) / RowHeight;
            return index >= 0 && index < Rows.Count ? Rows[index] : null;
        }

        /// <summary>The node at a point of the control, or null.</summary>
        public TreeListNode GetNodeAt(Point pt) => RowAt(pt.Y, out _);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && !ContainsFocus)
                Focus();
            TreeListNode node = RowAt(e.Y, out _);
            if (node != null)
            {
                var columns = ColumnBounds();
                int firstLeft = columns.Count > 0 ? columns[0].Value.X : ContentArea.X;
                RowParts(node, firstLeft, out Rectangle glyph, out Rectangle check, out _, out int textLeft);
                if (e.Button == MouseButtons.Left && e.X >= glyph.X && e.X < glyph.Right && node.HasChildren)
                    node.Expanded = !node.Expanded;
                else if (e.Button == MouseButtons.Left && !check.IsEmpty && e.X >= check.X && e.X < check.Right)
                {
                    FocusedNode = node;
                    ToggleCheck(node);
                }
                else
                {
                    bool wasFocused = node == focusedNode;
                    if (e.Button == MouseButtons.Left || !Selection.Contains(node))
                        SelectByUser(node, e.Button == MouseButtons.Left ? ModifierKeys : Keys.None);
                    TreeListColumn column = columns.FirstOrDefault(kv => e.X >= kv.Value.X && e.X < kv.Value.Right).Key;
                    if (e.Button == MouseButtons.Left && column != null && e.X >= textLeft)
                    {
                        if (CellEdit(node, column) is RepositoryItemCheckEdit checkEdit)
                            ToggleCellValue(node, column, checkEdit);
                        else if (wasFocused && ModifierKeys == Keys.None)
                        {
                            editColumn = column;
                            ShowEditor();
                        }
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            TreeListNode node = RowAt(e.Y, out _);
            if (node != null && node.HasChildren && e.Button == MouseButtons.Left && activeEditor == null)
                node.Expanded = !node.Expanded;
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vScroll.Visible)
                SetScroll(vScroll.Value - Math.Sign(e.Delta) * 3);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageUp:
                case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || activeEditor != null)
                return;
            List<TreeListNode> shown = Rows;
            int index = focusedNode == null ? -1 : shown.IndexOf(focusedNode);
            int page = Math.Max(1, vScroll.LargeChange - 1);
            int target = -2;
            switch (e.KeyCode)
            {
                case Keys.Up: target = Math.Max(0, index - 1); break;
                case Keys.Down: target = Math.Min(shown.Count - 1, index + 1); break;
                case Keys.PageUp: target = Math.Max(0, index - page); break;
                case Keys.PageDown: target = Math.Min(shown.Count - 1, index + page); break;
                case Keys.Home: target = 0; break;
                case Keys.End: target = shown.Count - 1; break;
                case Keys.Left:
                    if (focusedNode != null && focusedNode.Expanded && focusedNode.HasChildren)
                        focusedNode.Expanded = false;
                    else if (focusedNode?.ParentNode != null)
                        SelectByUser(focusedNode.ParentNode, Keys.None);
                    e.Handled = true;
                    return;
                case Keys.Right:
                    if (focusedNode != null && focusedNode.HasChildren)
                    {
                        if (!focusedNode.Expanded)
                            focusedNode.Expanded = true;
                        else if (focusedNode.Nodes.Any(n => n.Visible))
                            SelectByUser(focusedNode.Nodes.First(n => n.Visible), Keys.None);
                    }
                    e.Handled = true;
                    return;
                case Keys.Space:
                    if (focusedNode != null && HasCheckBox(focusedNode))
                    {
                        ToggleCheck(focusedNode);
                        e.Handled = true;
                    }
                    return;
                case Keys.F2:
                    ShowEditor();
                    e.Handled = true;
                    return;
                case Keys.F:
                    if (e.Control)
                    {
                        ShowFindPanel();
                        e.Handled = true;
                    }
                    return;
            }
            if (target >= 0 && target < shown.Count)
            {
                SelectByUser(shown[target], e.Modifiers & Keys.Shift);
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || !OptionsFind.AllowIncrementalSearch || char.IsControl(e.KeyChar) || activeEditor != null)
                return;
            if ((DateTime.Now - searchTime).TotalSeconds > 1.5)
                searchText = string.Empty;
            searchTime = DateTime.Now;
            searchText += e.KeyChar;
            List<TreeListNode> shown = OptionsFind.ExpandNodesOnIncrementalSearch ? AllNodes(Nodes).Where(n => n.Visible).ToList() : Rows;
            int start = focusedNode == null ? 0 : Math.Max(0, shown.IndexOf(focusedNode));
            for (int k = 0; k < shown.Count; k++)
            {
                TreeListNode n = shown[(start + k) % shown.Count];
                if (DisplayText(n).StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectByUser(n, Keys.None);
                    break;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Incremental search in this stub always matches against the first visible column, or
        /// against cell 0 when there are no columns. DevExpress searches the focused column.
        /// </summary>
        private string DisplayText(TreeListNode node)
        {
            TreeListColumn first = Columns.Visible().FirstOrDefault();
            return first != null ? node.GetDisplayText(first.FieldName) : node.GetDisplayText(0);
        }

        /// <summary>A check box click: BeforeCheckNode may refuse it, AfterCheckNode follows.</summary>
        private void ToggleCheck(TreeListNode node)
        {
            CheckState state = node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var before = new CheckNodeEventArgs(node, state);
            BeforeCheckNode?.Invoke(this, before);
            if (!before.CanCheck)
                return;
            node.CheckState = before.State;
            if (OptionsBehavior.AllowRecursiveNodeChecking && before.State != CheckState.Indeterminate)
            {
                foreach (TreeListNode child in AllNodes(node.Nodes))
                    child.CheckState = before.State;
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode)
                {
                    bool all = p.Nodes.All(n => n.CheckState == CheckState.Checked);
                    bool none = p.Nodes.All(n => n.CheckState == CheckState.Unchecked);
                    p.CheckState = all ? CheckState.Checked : none ? CheckState.Unchecked : CheckState.Indeterminate;
                }
            }
            Invalidate();
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        private bool CanEdit(TreeListColumn column) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

        private void ToggleCellValue(TreeListNode node, TreeListColumn column, RepositoryItemCheckEdit checkEdit)
        {
            if (!CanEdit(column) || checkEdit.ReadOnly)
                return;
            object old = node.GetValue(column.FieldName);
            bool value = !(old is bool b && b);
            if (checkEdit.CancelEditValueChange(this))
                return;
            node.SetValue(column.FieldName, value);
        }

        #endregion

        #region In-place editor

        /// <summary>The open cell editor, or null.</summary>
        public BaseEdit ActiveEditor => activeEditor;

        public void ShowEditor()
        {
            TreeListColumn column = editColumn ?? FocusedColumn;
            if (activeEditor != null || focusedNode == null || !CanEdit(column))
                return;
            RepositoryItem edit = CellEdit(focusedNode, column);
            // Only a null or text repository item gets an editor here; a TextEdit is always
            // opened. DevExpress opens an in-place editor for any kind of repository item.
            if (edit != null && !(edit is RepositoryItemTextEdit))
                return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
                return;
            editColumn = column;
            MakeVisible(focusedNode);
            activeEditor = new TextEdit { Bounds = CellBounds(focusedNode, column) };
            activeEditor.Text = focusedNode.GetDisplayText(column.FieldName);
            activeEditor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    HideEditor();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    CloseEditor();
                    e.Handled = true;
                }
            };
            activeEditor.Leave += (s, e) => BeginInvoke(new Action(CloseEditor));
            Controls.Add(activeEditor);
            activeEditor.Focus();
            activeEditor.SelectionStart = 0;
            activeEditor.SelectionLength = activeEditor.Text.Length;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Takes the editor's text into the cell and closes it.</summary>
        public void CloseEditor()
        {
            if (activeEditor == null)
                return;
            TreeListNode node = focusedNode;
            TreeListColumn column = editColumn;
            string text = activeEditor.Text;
            if (node != null && column != null && node.GetDisplayText(column.FieldName) != text)
                node.SetValue(column.FieldName, text);
            HideEditor();
        }

        /// <summary>Closes the editor without taking its text.</summary>
        public void HideEditor()
        {
            if (activeEditor == null)
                return;
            TextEdit editor = activeEditor;
            activeEditor = null;
            editColumn = null;
            bool hadFocus = editor.ContainsFocus;
            Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus)
                Focus();
            Invalidate();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Find panel

        /// <summary>The find panel once it was shown, else null.</summary>
        protected FindControl FindPanel => findPanel;

        protected virtual FindControl CreateFindPanel(object findPanelProperties) => new FindControl(this, findPanelProperties);

        /// <summary>Sets up a new find panel; overrides may change its size.</summary>
        protected virtual void InitFindPanel(IFindPanel findPanel)
        {
            findPanel.FindText = string.Empty;
        }

        public void ShowFindPanel()
        {
            if (findPanel == null)
            {
                findPanel = CreateFindPanel(null);
                Controls.Add(findPanel);
                InitFindPanel(findPanel);
            }
            findPanel.Visible = true;
            PerformLayout();
            Invalidate();
            findPanel.FocusFindEdit();
        }

        public void HideFindPanel()
        {
            if (findPanel == null || OptionsFind.AlwaysVisible)
                return;
            findPanel.FindText = string.Empty;
            findPanel.Visible = false;
            PerformLayout();
            Invalidate();
            Focus();
        }

        /// <summary>The text the find filter applies.</summary>
        public string FindFilterText => findText;

        /// <summary>Shows the nodes whose text contains the find text, with their parents.</summary>
        public void ApplyFindFilter(string text)
        {
            if (findPanel != null && findPanel.FindText != text)
                findPanel.FindText = text;
            string previous = findText;
            findText = text ?? string.Empty;
            if (findText != previous)
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            BeginUpdate();
            foreach (TreeListNode n in Nodes)
                Filter(n, findText, false);
            EndUpdate();
            if (focusedNode != null && !Rows.Contains(focusedNode))
                FocusedNode = Rows.FirstOrDefault();
        }

        /// <summary>Filters the node and its children; true when it or a child matches. inMatch: a parent matches.</summary>
        private bool Filter(TreeListNode node, string text, bool inMatch)
        {
            // The whole find text is matched as one case-insensitive substring of any visible
            // column's display text. DevExpress parses the find text into words and
            // column-qualified conditions.
            bool match = text.Length == 0 || Columns.Count == 0 && node.GetDisplayText(0).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                || Columns.Visible().Any(c => node.GetDisplayText(c.FieldName).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
            bool childMatch = false;
            foreach (TreeListNode c in node.Nodes)
                childMatch |= Filter(c, text, inMatch || match && OptionsFilter.FilterMode == FilterMode.EntireBranch);
            node.FilterVisible = match || childMatch || inMatch;
            if (childMatch && text.Length > 0 && OptionsFilter.ExpandNodesOnFiltering)
                node.Expanded = true;
            return match || childMatch;
        }

        /// <summary>Marks the find text in a cell's text drawn into the bounds, when find results are highlighted.</summary>
        private void HighlightFindText(Graphics g, string text, Font font, Rectangle bounds, TextFormatFlags flags)
        {
            int start = findText.Length == 0 || !OptionsFind.HighlightFindResults ? -1 : text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase);
            if (start < 0)
                return;
            flags |= TextFormatFlags.NoPadding;
            int padding = (TextRenderer.MeasureText(g, text, font, bounds.Size, flags & ~TextFormatFlags.NoPadding).Width - TextRenderer.MeasureText(g, text, font, bounds.Size, flags).Width) / 2;
            int left = start == 0 ? 0 : TextRenderer.MeasureText(g, text.Substring(0, start), font, bounds.Size, flags).Width;
            int width = TextRenderer.MeasureText(g, text.Substring(start, findText.Length), font, bounds.Size, flags).Width;
            g.FillRectangle(Brushes.Gold, new Rectangle(bounds.X + padding + left, bounds.Y + 2, width, bounds.Height - 4));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (OptionsFind.AlwaysVisible)
                ShowFindPanel();
            UpdateScrollBars();
        }

        #endregion

        #region Layout persistence

        /// <summary>Writes the columns (field, caption, width, visibility, order) as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only the columns are written, under a root element of this stub's own. Layouts saved
            // by DevExpress store more settings under another root, so RestoreLayoutFromStream
            // here refuses them.
            var settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("TreeListLayout");
                foreach (TreeListColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", c.FieldName ?? string.Empty);
                    w.WriteAttributeString("Name", c.Name ?? string.Empty);
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads columns written by SaveLayoutToStream; throws on text that is no such layout.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement?.Name != "TreeListLayout")
                throw new XmlException("The stream holds no tree list layout.");
            BeginUpdate();
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Column"))
            {
                string field = e.GetAttribute("FieldName");
                TreeListColumn c = Columns.FirstOrDefault(x => x.FieldName == field);
                if (c == null)
                    continue;
                c.Width = int.Parse(e.GetAttribute("Width"));
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"));
            }
            EndUpdate();
        }

        #endregion

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            StructureChanged();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateScrollBars();
        }
    }
}
