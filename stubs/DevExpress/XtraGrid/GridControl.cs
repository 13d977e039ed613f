// Stand-in for DevExpress.XtraGrid (DevExpress can't be had here): the grid control that shows its main view over a DataTable or list, and exports it as CSV.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// GridControl holds no rows itself; it hands DataSource to the main view, which reads it on
    /// DataSourceChanged. While BeginInit calls are open, neither a new main view nor a new data
    /// source reaches the view. The EndInit closing the last one attaches the view and loads the
    /// data, and ForceInitialize does both at once. ExportToCsv writes the captions, then each
    /// row's display text, as UTF-8, quoting fields with commas, quotes or line breaks.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>The record navigator of a grid; not shown by this stand-in.</summary>
    public class ControlNavigator : Control
    {
    }

    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        private readonly List<BaseView> views = new List<BaseView>();
        private readonly GridControl grid;

        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }

        public int Count => views.Count;
        public BaseView this[int index] => views[index];

        public void Add(BaseView view)
        {
            views.Add(view);
            view.GridControl = grid;
        }

        public void AddRange(BaseView[] newViews)
        {
            foreach (BaseView v in newViews)
                Add(v);
        }

        public IEnumerator<BaseView> GetEnumerator() => views.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => views.GetEnumerator();
    }

    /// <summary>The views in use: the main view.</summary>
    public class BaseViewCollection : IEnumerable<BaseView>
    {
        private readonly GridControl grid;

        internal BaseViewCollection(GridControl grid) { this.grid = grid; }

        private List<BaseView> List => grid.MainView == null ? new List<BaseView>() : new List<BaseView> { grid.MainView };

        public int Count => List.Count;
        public BaseView this[int index] => List[index];
        public IEnumerator<BaseView> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        private int initCount;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Views = new BaseViewCollection(this);
            EmbeddedNavigator = new ControlNavigator();
        }

        protected override Size DefaultSize => new Size(200, 150);

        public ViewRepositoryCollection ViewCollection { get; }
        public BaseViewCollection Views { get; }
        public ControlNavigator EmbeddedNavigator { get; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value)
                    return;
                mainView?.Detach();
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (initCount == 0)
                        value.Attach();
                }
            }
        }

        /// <summary>A DataTable, DataView or list whose rows the main view shows.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (initCount == 0)
                    mainView?.DataSourceChanged();
            }
        }

        /// <summary>Loads the data into the main view now, so rows can be located at once.</summary>
        public void ForceInitialize()
        {
            mainView?.Attach();
            mainView?.DataSourceChanged();
        }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0 && mainView != null)
            {
                mainView.Attach();
                mainView.DataSourceChanged();
            }
        }

        /// <summary>Writes the main view's visible columns and rows as comma-separated text.</summary>
        public void ExportToCsv(string filePath)
        {
            var view = mainView as ColumnView;
            if (view == null)
                throw new InvalidOperationException("The grid has no column view to export.");
            List<GridColumn> columns = view.Columns.VisibleColumns();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.Select(c => Quote(c.Caption))));
            for (int handle = 0; handle < view.RowCount; handle++)
                sb.AppendLine(string.Join(",", columns.Select(c => Quote(view.GetRowCellDisplayText(handle, c)))));
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        private static string Quote(string s)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}
