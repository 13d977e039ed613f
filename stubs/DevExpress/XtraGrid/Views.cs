// Stand-in for DevExpress.XtraGrid views (DevExpress can't be had here): column views over the grid's rows with focus, selection, sorting and layout persistence; GridView shows them in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous handle is dropped in this stub, so the event data carries only the new
        /// handle; DevExpress keeps the previous one as PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private Control display;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value)
                    return;
                Detach();
                gridControl = value;
            }
        }

        /// <summary>The control that shows this view inside the grid.</summary>
        internal Control Display => display;

        internal abstract Control CreateDisplay();

        internal void Attach()
        {
            if (gridControl == null || gridControl.MainView != this || display != null && display.Parent == gridControl)
                return;
            if (display == null)
                display = CreateDisplay();
            display.Dock = DockStyle.Fill;
            gridControl.Controls.Add(display);
        }

        internal void Detach()
        {
            if (display != null && display.Parent != null)
                display.Parent.Controls.Remove(display);
        }

        internal abstract void DataSourceChanged();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes made between them take effect
        /// at once; DevExpress holds off view updates until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        public abstract void SaveLayoutToStream(Stream stream);
        public abstract void RestoreLayoutFromStream(Stream stream);
    }

    /// <summary>Rows of the grid's data source in sorted order; a row handle is a position in that order.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        private readonly List<object> records = new List<object>();
        private readonly HashSet<object> selected = new HashSet<object>();
        private List<int> order = new List<int>();
        private int focusedHandle = InvalidRowHandle;
        private DataTable boundTable;
        private bool rebuilding;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public int RowCount => order.Count;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;

        internal virtual bool MultiSelect => false;

        /// <summary>The column the rows are grouped by, sorted first.</summary>
        internal virtual GridColumn GroupColumn => null;

        internal virtual void LayoutChanged() => RefreshDisplay();

        internal abstract void RefreshDisplay();

        #region Data

        internal override void DataSourceChanged()
        {
            object source = GridControl?.DataSource;
            DataTable table = source as DataTable ?? (source as DataView)?.Table;
            if (boundTable != table)
            {
                if (boundTable != null)
                {
                    boundTable.RowChanged -= TableChanged;
                    boundTable.RowDeleted -= TableChanged;
                    boundTable.TableCleared -= TableCleared;
                }
                boundTable = table;
                if (table != null)
                {
                    table.RowChanged += TableChanged;
                    table.RowDeleted += TableChanged;
                    table.TableCleared += TableCleared;
                }
            }
            Rebuild();
        }

        private void TableChanged(object sender, DataRowChangeEventArgs e) => Rebuild();
        private void TableCleared(object sender, DataTableClearEventArgs e) => Rebuild();

        private void Rebuild()
        {
            if (rebuilding)
                return;
            rebuilding = true;
            try
            {
                object focusedRecord = RecordOf(focusedHandle);
                int prev = focusedHandle;
                records.Clear();
                object source = GridControl?.DataSource;
                if (boundTable != null)
                {
                    foreach (DataRow row in boundTable.Rows)
                        if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                            records.Add(row);
                }
                else if (source is IEnumerable list && !(source is string))
                {
                    foreach (object o in list)
                        records.Add(o);
                }
                selected.RemoveWhere(r => !records.Contains(r));
                Sort();
                int index = focusedRecord == null ? -1 : order.FindIndex(i => records[i] == focusedRecord);
                if (index < 0)
                    index = order.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(prev < 0 ? 0 : prev, order.Count - 1));
                focusedHandle = index;
                if (!MultiSelect)
                {
                    selected.Clear();
                    if (RecordOf(index) != null)
                        selected.Add(RecordOf(index));
                }
                RefreshDisplay();
                if (prev != focusedHandle || RecordOf(focusedHandle) != focusedRecord)
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedHandle));
            }
            finally
            {
                rebuilding = false;
            }
        }

        private void Sort()
        {
            var keys = new List<KeyValuePair<GridColumn, ColumnSortOrder>>();
            // The group column here only adds a first sort key, and every handle names a data row;
            // DevExpress also shows group rows, which get negative handles.
            if (GroupColumn != null)
                keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(GroupColumn, ColumnSortOrder.Ascending));
            foreach (GridColumnSortInfo info in SortInfo)
                if (info.Column != null && info.SortOrder != ColumnSortOrder.None)
                    keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(info.Column, info.SortOrder));
            var indices = Enumerable.Range(0, records.Count).ToList();
            if (keys.Count > 0)
            {
                // OrderBy is stable, so equal rows keep the data source order.
                IOrderedEnumerable<int> sorted = null;
                foreach (var key in keys)
                {
                    GridColumn column = key.Key;
                    Func<int, object> selector = i => SortKey(records[i], column);
                    if (sorted == null)
                        sorted = key.Value == ColumnSortOrder.Descending ? indices.OrderByDescending(selector, KeyComparer.Instance) : indices.OrderBy(selector, KeyComparer.Instance);
                    else
                        sorted = key.Value == ColumnSortOrder.Descending ? sorted.ThenByDescending(selector, KeyComparer.Instance) : sorted.ThenBy(selector, KeyComparer.Instance);
                }
                indices = sorted.ToList();
            }
            order = indices;
        }

        private object SortKey(object record, GridColumn column)
        {
            object v = ValueOf(record, column.FieldName);
            return column.SortMode == ColumnSortMode.DisplayText ? (object)(v?.ToString() ?? string.Empty) : v;
        }

        private class KeyComparer : IComparer<object>
        {
            public static readonly KeyComparer Instance = new KeyComparer();

            public int Compare(object x, object y)
            {
                if (x == null || x is DBNull) return y == null || y is DBNull ? 0 : -1;
                if (y == null || y is DBNull) return 1;
                if (x is string sx && y is string sy) return string.Compare(sx, sy, StringComparison.CurrentCultureIgnoreCase);
                if (x is IComparable cx && x.GetType() == y.GetType()) return cx.CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        internal static object ValueOf(object record, string field)
        {
            if (record is DataRow row)
                return row.Table.Columns.Contains(field) ? row[field] : null;
            if (record == null || string.IsNullOrEmpty(field))
                return null;
            return TypeDescriptor.GetProperties(record)[field]?.GetValue(record);
        }

        internal object RecordOf(int handle) => handle >= 0 && handle < order.Count ? records[order[handle]] : null;

        internal int HandleOf(object record)
        {
            int i = records.IndexOf(record);
            return i < 0 ? InvalidRowHandle : order.IndexOf(i);
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => ValueOf(RecordOf(rowHandle), fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = ValueOf(RecordOf(rowHandle), column.FieldName);
            return v == null || v is DBNull ? string.Empty : v.ToString();
        }

        public DataRow GetDataRow(int rowHandle) => RecordOf(rowHandle) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(focusedHandle);
        public object GetFocusedRow() => RecordOf(focusedHandle);
        public object GetRow(int rowHandle) => RecordOf(rowHandle);

        /// <summary>The index of the focused row in the data source (not its handle).</summary>
        public int GetFocusedDataSourceRowIndex()
        {
            object r = RecordOf(focusedHandle);
            if (r is DataRow row)
                return row.Table.Rows.IndexOf(row);
            return r == null ? -1 : records.IndexOf(r);
        }

        /// <summary>The handle of the first row whose field holds the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < order.Count; h++)
                if (Equals(ValueOf(RecordOf(h), fieldName), value))
                    return h;
            return InvalidRowHandle;
        }

        #endregion

        #region Focus and selection

        public int FocusedRowHandle
        {
            get => focusedHandle;
            set
            {
                if (value != InvalidRowHandle && (value < 0 || value >= order.Count))
                    return;
                if (focusedHandle == value)
                    return;
                int prev = focusedHandle;
                focusedHandle = value;
                if (!MultiSelect)
                {
                    selected.Clear();
                    if (RecordOf(value) != null)
                        selected.Add(RecordOf(value));
                }
                RefreshDisplay();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            }
        }

        public int[] GetSelectedRows() => selected.Select(HandleOf).Where(h => h >= 0).OrderBy(h => h).ToArray();

        public void SelectRow(int rowHandle)
        {
            object r = RecordOf(rowHandle);
            if (r == null)
                return;
            if (!MultiSelect)
                selected.Clear();
            selected.Add(r);
            RefreshDisplay();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        public void ClearSelection()
        {
            if (selected.Count == 0)
                return;
            selected.Clear();
            RefreshDisplay();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>A row picked by the user: focused, and selected alone or (with Ctrl) added.</summary>
        internal void PickRow(int rowHandle, bool add)
        {
            if (RecordOf(rowHandle) == null)
                return;
            FocusedRowHandle = rowHandle;
            if (!add || !MultiSelect)
                selected.Clear();
            selected.Add(RecordOf(rowHandle));
            RefreshDisplay();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        #endregion

        #region Layout persistence

        /// <summary>Writes the columns (field, width, order) and the sort as XML.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            // The XML written here holds only each column's field, width and visible index, plus
            // the sort list; DevExpress stores far more of the view's layout, in its own format,
            // so layouts saved by one cannot be read by the other.
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                w.WriteStartElement("GridViewLayout");
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", c.FieldName ?? string.Empty);
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteEndElement();
                }
                foreach (GridColumnSortInfo s in SortInfo)
                {
                    w.WriteStartElement("Sort");
                    w.WriteAttributeString("FieldName", s.Column.FieldName ?? string.Empty);
                    w.WriteAttributeString("Order", s.SortOrder.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream; throws on text that is no such layout.</summary>
        public override void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement?.Name != "GridViewLayout")
                throw new XmlException("The stream holds no grid layout.");
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Column"))
            {
                GridColumn c = Columns[e.GetAttribute("FieldName")];
                if (c == null)
                    continue;
                c.Width = int.Parse(e.GetAttribute("Width"));
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"));
            }
            var sorts = new List<GridColumnSortInfo>();
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Sort"))
            {
                GridColumn c = Columns[e.GetAttribute("FieldName")];
                if (c != null)
                    sorts.Add(new GridColumnSortInfo(c, (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("Order"))));
            }
            SortInfo.Clear();
            SortInfo.AddRange(sorts.ToArray());
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridOptionsSelection
    {
        /// <summary>
        /// Stored but never read in this stub, so focused-cell highlighting does not change; in
        /// DevExpress, turning it off stops the focused cell from being drawn differently from the
        /// rest of its row.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Stored but never read in this stub, so no group panel is ever shown; in DevExpress this
        /// option shows the panel above the column headers, where columns can be dragged to group
        /// by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>Rows and columns in a DataGridView (virtual mode, so row handles stay this view's order).</summary>
    public class GridView : ColumnView
    {
        private DataGridView grid;
        private bool syncing;

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        internal override bool MultiSelect => OptionsSelection.MultiSelect;

        internal override Control CreateDisplay()
        {
            grid = new DataGridView
            {
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
            };
            grid.CellValueNeeded += (s, e) =>
            {
                if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn c)
                {
                    object v = GetRowCellValue(e.RowIndex, c.FieldName);
                    e.Value = v is DBNull ? null : v;
                }
            };
            grid.CellValuePushed += (s, e) =>
            {
                if (grid.Columns[e.ColumnIndex].Tag is GridColumn c && GetDataRow(e.RowIndex) is DataRow row && row.Table.Columns.Contains(c.FieldName))
                    row[c.FieldName] = e.Value ?? DBNull.Value;
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && grid.CurrentCell != null)
                    FocusedRowHandle = grid.CurrentCell.RowIndex;
            };
            grid.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.Button == MouseButtons.Left)
                    BeginPick(e.RowIndex);
            };
            RefreshDisplay();
            return grid;
        }

        private void BeginPick(int rowIndex)
        {
            bool add = (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
            grid.BeginInvoke(new Action(() => PickRow(rowIndex, add)));
        }

        internal override void RefreshDisplay()
        {
            if (grid == null || syncing)
                return;
            syncing = true;
            try
            {
                List<GridColumn> visible = Columns.VisibleColumns();
                if (grid.Columns.Count != visible.Count || visible.Where((c, i) => grid.Columns[i].Tag != c).Any())
                {
                    grid.Columns.Clear();
                    // Every column is built as not sortable, so clicking a header leaves the row
                    // order as it is; in DevExpress a header click sorts by that column.
                    foreach (GridColumn c in visible)
                        grid.Columns.Add(new DataGridViewTextBoxColumn { Tag = c, Name = c.Name ?? c.FieldName, SortMode = DataGridViewColumnSortMode.NotSortable });
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    DataGridViewColumn col = grid.Columns[i];
                    col.HeaderText = visible[i].Caption;
                    col.ReadOnly = !visible[i].OptionsColumn.AllowEdit || visible[i].OptionsColumn.ReadOnly;
                    if (i == visible.Count - 1)
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    else
                        col.Width = visible[i].Width;
                }
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                grid.MultiSelect = OptionsSelection.MultiSelect;
                grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                if (grid.RowCount != RowCount)
                    grid.RowCount = RowCount;
                grid.ClearSelection();
                foreach (int h in GetSelectedRows())
                    grid.Rows[h].Selected = true;
                if (FocusedRowHandle >= 0 && FocusedRowHandle < grid.RowCount && visible.Count > 0)
                    grid.CurrentCell = grid.Rows[FocusedRowHandle].Cells[grid.CurrentCell?.ColumnIndex ?? 0];
                grid.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }
    }
}
