// Stand-in for DevExpress.XtraGrid.Columns (DevExpress can't be had here): grid columns bound to fields, and sort settings.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Columns and sort settings keep a reference to their ColumnView and call it on change:
    /// caption, width and visibility changes ask it to redo its layout, and sort changes make it
    /// reload its data. A column made visible with no index takes the visible-column count minus
    /// one, which counts itself, so it follows indexes numbered from zero. VisibleColumns orders
    /// visible columns by VisibleIndex, the order the grid exports.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private string caption;
        internal ColumnView View;

        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get => caption ?? FieldName; set { caption = value; View?.LayoutChanged(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ColumnSortMode SortMode { get; set; }
        public int Width { get => width; set { width = Math.Max(10, value); View?.LayoutChanged(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                visibleIndex = value ? (visibleIndex >= 0 ? visibleIndex : (View?.Columns.VisibleColumns().Count ?? 1) - 1) : -1;
                View?.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.LayoutChanged();
            }
        }
    }

    public class TileViewColumn : GridColumn
    {
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count => columns.Count;
        public GridColumn this[int index] => columns[index];
        public GridColumn this[string fieldName] => columns.Find(c => c.FieldName == fieldName);

        public void Add(GridColumn column)
        {
            column.View = view;
            columns.Add(column);
            view.LayoutChanged();
        }

        public void AddRange(GridColumn[] newColumns)
        {
            foreach (GridColumn c in newColumns)
            {
                c.View = view;
                columns.Add(c);
            }
            view.LayoutChanged();
        }

        internal List<GridColumn> VisibleColumns()
        {
            var list = columns.FindAll(c => c.Visible);
            list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return list;
        }

        public IEnumerator<GridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        private readonly List<GridColumnSortInfo> infos = new List<GridColumnSortInfo>();
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int Count => infos.Count;

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            infos.AddRange(sortInfos);
            view.DataSourceChanged();
        }

        public void Clear()
        {
            infos.Clear();
            view.DataSourceChanged();
        }

        public IEnumerator<GridColumnSortInfo> GetEnumerator() => infos.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => infos.GetEnumerator();
    }
}
