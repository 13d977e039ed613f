// Stand-in for DevComponents.AdvTree.AdvTree (DevComponents can't be had here): a WinForms TreeView showing Node objects, with per-node images and text markup.
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView
    {
        private static readonly Regex MarkupTag = new Regex(@"</?(i|b|u|font)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex FontColor = new Regex(@"<font\s+color\s*=\s*""?([^"">\s]+)", RegexOptions.IgnoreCase);

        private readonly Dictionary<Image, int> imageIndexes = new Dictionary<Image, int>();
        private readonly Dictionary<FontStyle, Font> fonts = new Dictionary<FontStyle, Font>();

        public AdvTree()
        {
            Nodes = new NodeCollection(null, this);
            HideSelection = false;
            ImageList = NewImageList(new Size(16, 16));
        }

        public new NodeCollection Nodes { get; }
        internal TreeNodeCollection BaseNodes => base.Nodes;

        public new Node SelectedNode
        {
            get { return base.SelectedNode?.Tag as Node; }
            set { base.SelectedNode = value?.View; }
        }

        /// <summary>Position of the selected node among the shown rows; -1 means no selection.</summary>
        public int SelectedIndex
        {
            get { return base.SelectedNode == null ? -1 : Rows().IndexOf(base.SelectedNode); }
            set
            {
                List<TreeNode> rows = Rows();
                base.SelectedNode = value >= 0 && value < rows.Count ? rows[value] : null;
            }
        }

        /// <summary>Shows the node text with its markup turned into the TreeNode's font style and colour.</summary>
        internal void ShowNode(TreeNode view, string markup, Image image)
        {
            // The whole node gets bold, italic or underline if the tag appears anywhere in its
            // text, and one colour from the first font tag. DevComponents text markup styles only
            // the enclosed text.
            FontStyle style = FontStyle.Regular;
            if (markup.IndexOf("<i>", System.StringComparison.OrdinalIgnoreCase) >= 0) style |= FontStyle.Italic;
            if (markup.IndexOf("<b>", System.StringComparison.OrdinalIgnoreCase) >= 0) style |= FontStyle.Bold;
            if (markup.IndexOf("<u>", System.StringComparison.OrdinalIgnoreCase) >= 0) style |= FontStyle.Underline;
            Color color = Color.Empty;
            Match match = FontColor.Match(markup);
            if (match.Success)
            {
                try { color = ColorTranslator.FromHtml(match.Groups[1].Value); }
                catch (System.Exception) { }
            }

            view.Text = MarkupTag.Replace(markup, string.Empty);
            view.NodeFont = style == FontStyle.Regular ? null : StyledFont(style);
            view.ForeColor = color;
            view.ImageIndex = view.SelectedImageIndex = ImageIndexOf(image);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ImageList.Dispose();
                foreach (Font font in fonts.Values) font.Dispose();
            }
            base.Dispose(disposing);
        }

        private List<TreeNode> Rows()
        {
            List<TreeNode> rows = new List<TreeNode>();
            AddRows(base.Nodes, rows);
            return rows;
        }

        private static void AddRows(TreeNodeCollection nodes, List<TreeNode> rows)
        {
            foreach (TreeNode node in nodes)
            {
                rows.Add(node);
                if (node.IsExpanded) AddRows(node.Nodes, rows);
            }
        }

        private Font StyledFont(FontStyle style)
        {
            if (!fonts.TryGetValue(style, out Font font)) fonts[style] = font = new Font(Font, style);
            return font;
        }

        /// <summary>Index of the image in the tree's image list, added on first use; 0 is a blank for nodes without one.
        /// The list takes the size of the first image shown.</summary>
        private int ImageIndexOf(Image image)
        {
            if (image == null) return 0;
            if (imageIndexes.TryGetValue(image, out int index)) return index;
            if (imageIndexes.Count == 0 && image.Size != ImageList.ImageSize)
            {
                ImageList old = ImageList;
                ImageList = NewImageList(image.Size);
                old.Dispose();
                ItemHeight = System.Math.Max(ItemHeight, image.Height + 2);
            }
            ImageList.Images.Add(image);
            return imageIndexes[image] = ImageList.Images.Count - 1;
        }

        private static ImageList NewImageList(Size size)
        {
            ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = size };
            list.Images.Add(new Bitmap(size.Width, size.Height));
            return list;
        }
    }
}
