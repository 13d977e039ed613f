// Stand-in for DevComponents.AdvTree.Node and NodeCollection (DevComponents can't be had here): the node model that AdvTree shows through WinForms TreeNodes.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Node
    {
        private string text = string.Empty;
        private Image image;
        private bool expanded;
        private bool visible = true;

        internal NodeCollection Owner;
        /// <summary>The TreeNode showing this node while it is visible inside a tree, else null.</summary>
        internal TreeNode View;

        public Node()
        {
            Nodes = new NodeCollection(this, null);
        }

        public NodeCollection Nodes { get; }
        public object Tag { get; set; }
        public object DataKey { get; set; }
        public bool HasChildNodes => Nodes.Count > 0;
        public AdvTree TreeControl => Owner?.Tree;
        public bool IsSelected => View != null && TreeControl.SelectedNode == this;

        /// <summary>The text may carry &lt;i&gt;, &lt;b&gt;, &lt;u&gt; and &lt;font color="..."&gt; markup, shown as the node's style.</summary>
        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; UpdateView(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; UpdateView(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (View == null) return;
                if (value) View.Expand();
                else View.Collapse();
            }
        }

        /// <summary>A hidden node and its children are taken out of the tree until shown again.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Owner == null) return;
                if (value) Owner.Show(this);
                else NodeCollection.Hide(this);
            }
        }

        public void EnsureVisible() => View?.EnsureVisible();

        /// <summary>A copy of the node and all its children that belongs to no collection.</summary>
        public Node DeepCopy()
        {
            Node copy = new Node
            {
                text = text, image = image, expanded = expanded, visible = visible, Tag = Tag, DataKey = DataKey
            };
            foreach (Node child in Nodes) copy.Nodes.Add(child.DeepCopy());
            return copy;
        }

        internal TreeNode CreateView(AdvTree tree)
        {
            View = new TreeNode { Tag = this };
            tree.ShowNode(View, text, image);
            foreach (Node child in Nodes)
            {
                if (child.visible) View.Nodes.Add(child.CreateView(tree));
            }
            return View;
        }

        /// <summary>Opens the shown nodes marked as expanded, once they are in the tree.</summary>
        internal void ApplyExpanded()
        {
            if (expanded) View.Expand();
            foreach (Node child in Nodes)
            {
                if (child.View != null) child.ApplyExpanded();
            }
        }

        internal void DropView()
        {
            View = null;
            foreach (Node child in Nodes) child.DropView();
        }

        private void UpdateView()
        {
            if (View != null) TreeControl.ShowNode(View, text, image);
        }
    }

    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> list = new List<Node>();
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        public NodeCollection()
        {
        }

        internal NodeCollection(Node ownerNode, AdvTree ownerTree)
        {
            this.ownerNode = ownerNode;
            this.ownerTree = ownerTree;
        }

        internal AdvTree Tree => ownerTree ?? ownerNode?.TreeControl;

        /// <summary>The WinForms collection showing this one, or null while it is not shown.</summary>
        private TreeNodeCollection View => ownerTree != null ? ownerTree.BaseNodes : ownerNode?.View?.Nodes;

        public int Count => list.Count;
        public Node this[int index] => list[index];
        public IEnumerator GetEnumerator() => list.GetEnumerator();

        /// <summary>Adds the node at the end, taking it out of the collection it was in.</summary>
        public int Add(Node node)
        {
            if (node.Owner != null) node.Owner.Remove(node);
            node.Owner = this;
            list.Add(node);
            Show(node);
            return list.Count - 1;
        }

        public void Clear()
        {
            View?.Clear();
            foreach (Node node in list)
            {
                node.DropView();
                node.Owner = null;
            }
            list.Clear();
        }

        private void Remove(Node node)
        {
            Hide(node);
            node.Owner = null;
            list.Remove(node);
        }

        /// <summary>Puts the node's TreeNode into the shown collection, after the visible nodes before it.</summary>
        internal void Show(Node node)
        {
            TreeNodeCollection view = View;
            if (view == null || !node.Visible || node.View != null) return;
            int index = 0;
            foreach (Node other in list)
            {
                if (other == node) break;
                if (other.View != null) index++;
            }
            view.Insert(index, node.CreateView(Tree));
            node.ApplyExpanded();
        }

        internal static void Hide(Node node)
        {
            if (node.View == null) return;
            // A hidden node takes the selection with it rather than passing it to a neighbour.
            for (TreeNode shown = node.View.TreeView?.SelectedNode; shown != null; shown = shown.Parent)
            {
                if (shown == node.View)
                {
                    shown.TreeView.SelectedNode = null;
                    break;
                }
            }
            node.View.Remove();
            node.DropView();
        }
    }
}
