// Stand-in for DevExpress.XtraTreeList options, events and find panel (DevExpress can't be had here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListViewStyle { Default, TreeList, TreeView }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum NodeCheckBoxStyle { Default, None, Check, Radio }
    /// <summary>
    /// This stub has only Default and EntireBranch, while DevExpress's FilterMode also has further
    /// modes, such as Matches and ParentBranch.
    /// </summary>
    public enum FilterMode { Default, EntireBranch }

    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsFilter
    {
        public bool ExpandNodesOnFiltering { get; set; }
        /// <summary>Default: the matches with their parents; EntireBranch: with their children too.</summary>
        public FilterMode FilterMode { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
        /// <summary>Incremental search also looks in collapsed nodes and expands to the match.</summary>
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool HighlightFindResults { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        private readonly Action changed;

        internal TreeListOptionsView(Action changed) { this.changed = changed; }

        private bool showColumns = true, showHorzLines = true, showVertLines = true, showIndicator = true, showFirstLines = true, autoWidth = true;
        private DefaultBoolean showTreeLines = DefaultBoolean.Default;
        private DefaultNodeCheckBoxStyle checkBoxStyle;
        private NodeCheckBoxStyle rootCheckBoxStyle;

        public bool ShowColumns { get => showColumns; set { showColumns = value; changed(); } }
        public bool ShowHorzLines { get => showHorzLines; set { showHorzLines = value; changed(); } }
        public bool ShowVertLines { get => showVertLines; set { showVertLines = value; changed(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; changed(); } }
        public bool ShowFirstLines { get => showFirstLines; set { showFirstLines = value; changed(); } }
        public bool AutoWidth { get => autoWidth; set { autoWidth = value; changed(); } }
        public DefaultBoolean ShowTreeLines { get => showTreeLines; set { showTreeLines = value; changed(); } }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get => checkBoxStyle; set { checkBoxStyle = value; changed(); } }
        public NodeCheckBoxStyle RootCheckBoxStyle { get => rootCheckBoxStyle; set { rootCheckBoxStyle = value; changed(); } }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList treeList;

        internal TreeListMultiSelection(TreeList treeList) { this.treeList = treeList; }

        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];

        public void Add(TreeListNode node)
        {
            if (node == null || nodes.Contains(node))
                return;
            if (!treeList.OptionsSelection.MultiSelect)
                nodes.Clear();
            nodes.Add(node);
            treeList.OnSelectionChanged();
        }

        public void Remove(TreeListNode node)
        {
            if (nodes.Remove(node))
                treeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (nodes.Count == 0)
                return;
            nodes.Clear();
            treeList.OnSelectionChanged();
        }

        internal void Set(IEnumerable<TreeListNode> newNodes)
        {
            nodes.Clear();
            nodes.AddRange(newNodes);
            treeList.OnSelectionChanged();
        }

        internal void Drop(TreeListNode node) => nodes.Remove(node);

        public bool Contains(TreeListNode node) => nodes.Contains(node);
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState state) : base(node)
        {
            State = state;
        }

        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }

    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem item)
        {
            Column = column;
            Node = node;
            RepositoryItem = item;
        }

        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    /// <summary>The appearance a cell is drawn with, which a handler may change.</summary>
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, AppearanceObject appearance) : base(node)
        {
            Appearance = appearance;
        }

        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>The find panel as the tree sees it.</summary>
    public interface IFindPanel
    {
        string FindText { get; set; }
        void FocusFindEdit();
    }

    /// <summary>The find panel above a tree: typing in FindEdit filters the nodes.</summary>
    public class FindControl : Control, IFindPanel
    {
        private readonly TreeList treeList;
        private readonly Button closeButton;
        protected LayoutControlGroup lcGroupMain;

        public FindControl(TreeList treeList, object properties)
        {
            this.treeList = treeList;
            lcGroupMain = new LayoutControlGroup { Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 10, 10) };
            lcGroupMain.Changed += (s, e) => ApplyGroupPadding();
            FindEdit = new MRUEdit();
            FindEdit.TextChanged += (s, e) => this.treeList.ApplyFindFilter(FindEdit.Text);
            FindEdit.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.treeList.HideFindPanel();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    this.treeList.Focus();
                    e.Handled = true;
                }
            };
            closeButton = new Button { Text = "x", TabStop = false, FlatStyle = FlatStyle.Flat, Width = 22 };
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (s, e) => this.treeList.HideFindPanel();
            Controls.Add(FindEdit);
            Controls.Add(closeButton);
            ApplyGroupPadding();
        }

        public MRUEdit FindEdit { get; }

        public string FindText { get => FindEdit.Text; set => FindEdit.Text = value; }

        public void FocusFindEdit() => FindEdit.Focus();

        private void ApplyGroupPadding()
        {
            DevExpress.XtraLayout.Utils.Padding p = lcGroupMain.Padding;
            Padding = new Padding(Math.Max(0, p.Left), Math.Max(0, p.Top), Math.Max(0, p.Right), Math.Max(0, p.Bottom));
            Height = Padding.Vertical + 22;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = DisplayRectangle;
            r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, Math.Max(0, ClientSize.Height - Padding.Vertical));
            closeButton.Bounds = new Rectangle(r.Right - 22, r.Y, 22, Math.Min(22, r.Height));
            FindEdit.Bounds = new Rectangle(r.X, r.Y, Math.Max(0, r.Width - 26), Math.Min(22, r.Height));
        }
    }
}
