// Stand-in for DevExpress.XtraTreeList nodes and columns (DevExpress can't be had here): nodes with values per column, images, check states and children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private object[] data;
        private bool expanded, visible = true;
        private CheckState checkState;
        private int imageIndex = -1, selectImageIndex = -1;
        private object tag;

        internal TreeListNode(TreeListNodes owner, object[] nodeData)
        {
            Owner = owner;
            data = nodeData ?? new object[0];
            Nodes = new TreeListNodes(owner.TreeList, this);
        }

        internal TreeListNodes Owner { get; set; }

        /// <summary>False while a find filter hides the node.</summary>
        internal bool FilterVisible { get; set; } = true;

        public TreeList TreeList => Owner.TreeList;
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => Owner.ParentNode;
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public int Id { get; internal set; }

        public object Tag { get => tag; set => tag = value; }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Changed(); } }
        public int SelectImageIndex { get => selectImageIndex; set { selectImageIndex = value; Changed(); } }

        public bool Visible
        {
            get => visible && FilterVisible;
            set
            {
                visible = value;
                TreeList?.StructureChanged();
            }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value)
                    return;
                expanded = value;
                TreeList?.OnNodeExpandedChanged(this);
            }
        }

        public CheckState CheckState { get => checkState; set { checkState = value; Changed(); } }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public bool Selected => TreeList != null && TreeList.Selection.Contains(this);

        public bool Focused => TreeList != null && TreeList.FocusedNode == this;

        /// <summary>The value of a column, given by field name, column or column index.</summary>
        public object GetValue(object columnID)
        {
            string name = FieldNameOf(columnID, out int index);
            if (name != null && values.TryGetValue(name, out object v))
                return v;
            return index >= 0 && index < data.Length ? data[index] : null;
        }

        public void SetValue(object columnID, object value)
        {
            string name = FieldNameOf(columnID, out int index);
            if (name != null)
                values[name] = value;
            else if (index >= 0)
            {
                if (index >= data.Length)
                    Array.Resize(ref data, index + 1);
                data[index] = value;
            }
            Changed();
        }

        public object this[object columnID]
        {
            get => GetValue(columnID);
            set => SetValue(columnID, value);
        }

        /// <summary>
        /// Here the display text is only the value's ToString, or an empty string for null, unlike
        /// DevExpress, which formats the value through the column's editor and display format
        /// settings.
        /// </summary>
        public string GetDisplayText(object columnID) => GetValue(columnID)?.ToString() ?? string.Empty;

        private string FieldNameOf(object columnID, out int index)
        {
            index = -1;
            TreeListColumnCollection columns = TreeList?.Columns;
            switch (columnID)
            {
                case TreeListColumn column:
                    index = columns?.IndexOf(column) ?? -1;
                    return column.FieldName;
                case int i:
                    index = i;
                    return columns != null && i >= 0 && i < columns.Count ? columns[i].FieldName : null;
                case string s:
                    index = columns?.IndexOfField(s) ?? -1;
                    if (index < 0 && data.Length > 0 && columns != null && columns.Count == 0 && s == "Text")
                        index = 0;
                    return s;
                default:
                    return columnID?.ToString();
            }
        }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (TreeListNode child in Nodes)
                child.ExpandAll();
        }

        private void Changed() => TreeList?.RefreshNode(this);
    }

    /// <summary>The auto filter row; never added by this stand-in.</summary>
    public class TreeListAutoFilterNode : TreeListNode
    {
        internal TreeListAutoFilterNode(TreeListNodes owner) : base(owner, null) { }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];

        /// <summary>Adds a node whose values fill the columns in order.</summary>
        public TreeListNode Add(params object[] nodeData)
        {
            var node = new TreeListNode(this, nodeData);
            nodes.Add(node);
            TreeList?.NodeAdded(node);
            return node;
        }

        public void Remove(TreeListNode node)
        {
            if (nodes.Remove(node))
                TreeList?.NodeRemoved(node);
        }

        public void Clear()
        {
            if (nodes.Count == 0)
                return;
            var removed = nodes.ToArray();
            nodes.Clear();
            foreach (TreeListNode node in removed)
                TreeList?.NodeRemoved(node);
        }

        public int IndexOf(TreeListNode node) => nodes.IndexOf(node);
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private string caption;

        internal TreeList TreeList;

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => TreeList?.Invalidate();
        }

        public AppearanceObject AppearanceCell { get; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public RepositoryItem ColumnEdit { get; set; }
        public string Caption { get => caption ?? FieldName; set { caption = value; TreeList?.Invalidate(); } }

        public int Width { get => width; set { width = Math.Max(10, value); TreeList?.ColumnsChanged(); } }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = TreeList?.Columns.VisibleCount - 1 ?? 0;
                if (!value)
                    visibleIndex = -1;
                TreeList?.ColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                TreeList?.ColumnsChanged();
            }
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public int Count => columns.Count;
        public TreeListColumn this[int index] => columns[index];
        public TreeListColumn this[string fieldName] => columns.Find(c => c.FieldName == fieldName);
        internal int VisibleCount => columns.FindAll(c => c.Visible).Count;

        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void Add(TreeListColumn column)
        {
            column.TreeList = treeList;
            columns.Add(column);
            treeList.ColumnsChanged();
        }

        public void AddRange(TreeListColumn[] newColumns)
        {
            foreach (TreeListColumn c in newColumns)
            {
                c.TreeList = treeList;
                columns.Add(c);
            }
            treeList.ColumnsChanged();
        }

        public void Clear()
        {
            columns.Clear();
            treeList.ColumnsChanged();
        }

        public int IndexOf(TreeListColumn column) => columns.IndexOf(column);
        internal int IndexOfField(string fieldName) => columns.FindIndex(c => c.FieldName == fieldName);

        /// <summary>The visible columns in display order.</summary>
        internal List<TreeListColumn> Visible()
        {
            var list = columns.FindAll(c => c.Visible);
            list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return list;
        }

        public IEnumerator<TreeListColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }
}
