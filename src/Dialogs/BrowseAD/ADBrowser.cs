/*
 * Shows one or more directory roots as a tree whose children load only when a node is first
 * expanded. Each TreeNode carries its DirectoryView in Tag. A node that can have children gets one
 * dummy child so the tree shows an expander, and the BeforeExpand handler swaps that placeholder
 * for the real children. Roots can be added or replaced later through AddAnotherRootNode. Roots in
 * the wait-cursor state are tracked in m_waitTreeNodes, whose icons a timer cycles, and a failure
 * while building a node becomes an error node rather than an exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonHelper.Directory;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
	public class ADBrowser : System.Windows.Forms.UserControl {
		private System.Windows.Forms.TreeView treeViewAD;
		private System.Windows.Forms.ImageList imageListAD;
		private System.Windows.Forms.Timer timerSearch;
		private System.ComponentModel.IContainer components;

		public TreeView TreeView {
			get { return this.treeViewAD; }
		}

		/// <summary>
		/// Placed inside the parentheses of each error node label.
		/// </summary>
		string m_errorText = null;
		/// <summary>
		/// Appended to a wait-cursor node's name to form its label.
		/// </summary>
		string m_domConnectText = null;

		/// <summary>
		/// Animation frame offset that the timer keeps between 0 and 7 and adds to image 6.
		/// </summary>
		int m_imageCounter = 0;
		/// <summary>
		/// Tree nodes currently in the wait-cursor state; ReplaceNodeInUI keeps the timer running
		/// only while this list is non-empty.
		/// </summary>
		System.Collections.ArrayList m_waitTreeNodes = new System.Collections.ArrayList();

		public ADBrowser(DirectoryView rootAD, string errorText, string domConnectText) {
			InitializeADBrowser(new DirectoryView[]{rootAD}, errorText, domConnectText);
		}

		public ADBrowser(DirectoryView[] rootADs, string errorText, string domConnectText) {
			InitializeADBrowser(rootADs, errorText, domConnectText);
		}

		private void InitializeADBrowser(DirectoryView[] rootADs, string errorText, string domConnectText) {
			InitializeComponent();

			// The image list and both texts are set before any root is added, because building
			// nodes reads all three.
			this.treeViewAD.ImageList = this.imageListAD;

            this.m_errorText = errorText;
            this.m_domConnectText = domConnectText;          
            
            foreach (DirectoryView rootAD in rootADs) {
                AddAnotherRootNode(rootAD);
            }
        }

		public TreeNode AddAnotherRootNode(DirectoryView rootAD) {
			return AddAnotherRootNode(rootAD, null);
		}

		public void ExpandNode(TreeNode node, bool select) {
			node.Expand();
			if (select) {
				this.TreeView.SelectedNode = node;
				this.TreeView.SelectedNode.EnsureVisible();
			}
		}

		/// <summary>
		/// Puts newNode into the root collection, replacing replacementNode or appending when it is
		/// null. It then brings the wait list and timer in step: a replaced wait-cursor node leaves
		/// the list, a new wait-cursor node joins it, and the timer stops when the list is empty or
		/// starts when it is not.
		/// </summary>
		private void ReplaceNodeInUI(DirectoryView node, TreeNode newNode, TreeNode replacementNode) {
			treeViewAD.BeginUpdate();
			if (replacementNode != null) {
				// Selection moves to the new node when the replaced node was selected or when
				// nothing was selected.
				bool reselect = false;
				if (treeViewAD.SelectedNode != null) {
					if (treeViewAD.SelectedNode.Equals(replacementNode)) {
						reselect = true;
						treeViewAD.SelectedNode = null;
					}
				} else {
					reselect = true;
				}
				treeViewAD.Nodes.Remove(replacementNode);
				treeViewAD.Nodes.Insert(replacementNode.Index, newNode);
				if (reselect) {
					this.treeViewAD.SelectedNode = newNode;
				}
				
				if (((DirectoryView)replacementNode.Tag).NodeType == TreeNodeType.WaitCursor) {
					m_waitTreeNodes.Remove(replacementNode);
				}
				if (node.NodeType == TreeNodeType.WaitCursor) {
					m_waitTreeNodes.Add(newNode);
				}
			} else {
				this.treeViewAD.Nodes.Add(newNode);
				if (node.NodeType == TreeNodeType.WaitCursor) {
					m_waitTreeNodes.Add(newNode);
				}
			}
			if (m_waitTreeNodes.Count < 1) {
				this.timerSearch.Stop();
			} else if (!timerSearch.Enabled) {
				this.timerSearch.Start();
			}
			treeViewAD.EndUpdate();
		}

        /// <summary>
        /// Builds and places a root node; the Synchronized attribute lets one caller at a time run
        /// this on an instance. On failure an error node is placed and returned instead. For
        /// example, NodeName "X", m_errorText "failed: " and CurrentServer "S" give the label "X
        /// (failed: S)"; without a provider the server part is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] public TreeNode AddAnotherRootNode(DirectoryView rootAD, TreeNode replacementNode) {
            TreeNode newNode = null;
            try {
                newNode = this.getNewTreeNode(rootAD);
                if (!rootAD.IsLeafe) {
                    // Placeholder child so the node shows an expander before its children are
                    // read.
                    newNode.Nodes.Add(this.getNewTreeNode(new DirectoryView(String.Empty, String.Empty, TreeNodeType.DummyNode, rootAD)));
                }
                this.ReplaceNodeInUI(rootAD, newNode, replacementNode);
            }
            catch (Exception) {
                string error = String.Empty;
                if (rootAD.DirectoryProvider != null) {
                    error = rootAD.DirectoryProvider.CurrentServer;
                }
                newNode = this.getNewTreeNode(new DirectoryView("Error", rootAD.NodeName + " (" + m_errorText + error + ")", TreeNodeType.ErrorNode, rootAD));
                this.ReplaceNodeInUI(rootAD, newNode, replacementNode);
            }
            return newNode;
        }

		/// <summary>
		/// Returns false for an empty path, an empty tree or no match; children are loaded along
		/// the way as needed.
		/// </summary>
		public bool SetSelectedNode(string dirPath) {
			if (!String.IsNullOrEmpty(dirPath) && treeViewAD.Nodes.Count > 0) {
				treeViewAD.BeginUpdate();
				TreeNode findNode = findNodeForPath(treeViewAD.Nodes, dirPath.ToLower());
				if(findNode != null) {
					this.TreeView.SelectedNode = findNode;
					this.TreeView.SelectedNode.EnsureVisible();
					treeViewAD.EndUpdate();
					return true;
				} else {
					treeViewAD.EndUpdate();
				}
			}
			return false;
		}

		/// <summary>
		/// Depth-first and case-insensitive. A node whose name equals the path is returned. A node
		/// whose name is a suffix of the path is treated as an ancestor: its children are loaded by
		/// calling the BeforeExpand handler directly, and the search descends. With path "b.a", a
		/// root named "a" is entered, then a child named "b.a" matches. The child-count test lets
		/// unloaded nodes qualify, since their dummy counts.
		/// </summary>
		private TreeNode findNodeForPath(TreeNodeCollection nodes, string path) {
			foreach(TreeNode node in nodes) {
				string aKey = ((DirectoryView)(node.Tag)).NodeName.ToLower();
				if (path.Equals(aKey)) {
					return node;
				} else if (path.EndsWith(aKey) && node.Nodes.Count > 0) {
					treeViewAD_BeforeExpand(this.treeViewAD, new TreeViewCancelEventArgs(node, true, TreeViewAction.Expand));
					TreeNode subNode = findNodeForPath(node.Nodes, path);
					if (subNode != null) {
						return subNode;
					}
				}
			}
			return null;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// Only the providers of root nodes are disposed here.
				foreach (TreeNode node in treeViewAD.Nodes) {
					DirectoryView dirView = (DirectoryView)node.Tag;
					if (dirView.DirectoryProvider != null) {
						dirView.DirectoryProvider.Dispose();
					}
				}
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADBrowser));
			this.treeViewAD = new System.Windows.Forms.TreeView();
			this.imageListAD = new System.Windows.Forms.ImageList(this.components);
			this.timerSearch = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// treeViewAD
			// 
			this.treeViewAD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewAD.HideSelection = false;
			this.treeViewAD.Location = new System.Drawing.Point(0, 0);
			this.treeViewAD.Name = "treeViewAD";
			this.treeViewAD.Size = new System.Drawing.Size(272, 248);
			this.treeViewAD.TabIndex = 0;
			this.treeViewAD.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewAD_BeforeExpand);
			// 
			// imageListAD
			// 
			this.imageListAD.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAD.ImageStream")));
			this.imageListAD.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListAD.Images.SetKeyName(0, "folder.png");
			this.imageListAD.Images.SetKeyName(1, "users4.png");
			this.imageListAD.Images.SetKeyName(2, "");
			this.imageListAD.Images.SetKeyName(3, "");
			this.imageListAD.Images.SetKeyName(4, "");
			this.imageListAD.Images.SetKeyName(5, "");
			this.imageListAD.Images.SetKeyName(6, "");
			this.imageListAD.Images.SetKeyName(7, "");
			this.imageListAD.Images.SetKeyName(8, "");
			this.imageListAD.Images.SetKeyName(9, "");
			this.imageListAD.Images.SetKeyName(10, "");
			this.imageListAD.Images.SetKeyName(11, "");
			this.imageListAD.Images.SetKeyName(12, "");
			this.imageListAD.Images.SetKeyName(13, "");
			// 
			// timerSearch
			// 
			this.timerSearch.Tick += new System.EventHandler(this.timerSearch_Tick);
			// 
			// ADBrowser
			// 
			this.Controls.Add(this.treeViewAD);
			this.Name = "ADBrowser";
			this.Size = new System.Drawing.Size(272, 248);
			this.ResumeLayout(false);

		}
		#endregion

		private void treeViewAD_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
			DirectoryView ad = (DirectoryView)e.Node.Tag;
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// A lone dummy child marks children not yet loaded; clearing it lets the next
				// check load them. Once loaded, the count is non-zero, so expanding again does not
				// reload.
				if (e.Node.Nodes.Count == 1 && ((DirectoryView)(e.Node.Nodes[0].Tag)).NodeType == TreeNodeType.DummyNode) {
					e.Node.Nodes.Clear();
				}

				// A PseudoDomain node loses its dummy here and stays empty.
				if (e.Node.Nodes.Count == 0 && ad.NodeType != TreeNodeType.PseudoDomain) {
					TreeNode [] childNodes = new TreeNode[ad.Children.Count];
					int count = 0;
					foreach (DirectoryView child in ad.Children) {
						childNodes[count] = this.getNewTreeNode(child);
						childNodes[count].Tag = child;
						try {
							if (!child.IsLeafe) {
								childNodes[count].Nodes.Add(this.getNewTreeNode(new DirectoryView(String.Empty, String.Empty, TreeNodeType.DummyNode, child)));
							}
						}
						catch (Exception) {
							childNodes[count].Nodes.Add(getNewTreeNode(new DirectoryView("Error", child.NodeName + " (" + m_errorText + ")", TreeNodeType.ErrorNode, ad)));
						}
						count++;
					}
					e.Node.Nodes.AddRange(childNodes);
				}
			}
			catch(Exception) {
                // If reading the children fails, an error node is added under the expanding node.
                e.Node.Nodes.Add(this.getNewTreeNode(new DirectoryView("Error", ad.NodeName + " (" + m_errorText + ")", TreeNodeType.ErrorNode, ad)));
			}
			finally {
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Picks the image index by node type and stores the item in Tag, so every node built here
		/// can be cast back to its DirectoryView.
		/// </summary>
		private TreeNode getNewTreeNode(DirectoryView item) {
			TreeNode retval;
			switch(item.NodeType) {
				case TreeNodeType.OUNode:
					retval = new TreeNode(item.Name, 3, 3);
					break;
				case TreeNodeType.GroupNode:
					retval = new TreeNode(item.Name, 4, 4);
					break;
				case TreeNodeType.UserNode:
					retval = new TreeNode(item.Name, 1, 1);
					break;
				case TreeNodeType.Computer:
					retval = new TreeNode(item.Name, 2, 2);
					break;
				case TreeNodeType.ErrorNode:
					retval = new TreeNode(item.Name, 5, 5);
					break;
				case TreeNodeType.DummyNode:
					retval = new TreeNode("dummy", 5, 5);
					break;
				case TreeNodeType.PseudoDomain:
					// The dummy's Tag is a DummyNode view so that BeforeExpand recognises and
					// clears it.
					TreeNode tTemp = new TreeNode("dummy", 5, 5);
					tTemp.Tag = new DirectoryView(String.Empty, "dummy", TreeNodeType.DummyNode, null);
					retval = new TreeNode(item.Name, 4, 4, new TreeNode[] { tTemp });
					break;
				case TreeNodeType.WaitCursor:
					retval = new TreeNode(item.Name + m_domConnectText, 6, 6);
					break;
				default:
					retval = new TreeNode(item.Name, 0, 0);
					break;
			}
			retval.Tag = item;
			return retval;
		}

		/// <summary>
		/// Sets each wait-cursor node's icon to 6 + m_imageCounter, so frames run 6 to 13 as the
		/// counter goes 0 to 7 and wraps. Selected nodes also get SelectedImageIndex so the
		/// animation still shows while they are selected.
		/// </summary>
		private void timerSearch_Tick(object sender, System.EventArgs e) {
			if (m_waitTreeNodes.Count > 0) {
				lock (m_waitTreeNodes.SyncRoot) {
					foreach (TreeNode node in m_waitTreeNodes) {
						if (((DirectoryView)node.Tag).NodeType == TreeNodeType.WaitCursor) {
							if (node.IsSelected) {
								node.ImageIndex = 6 +m_imageCounter;
								node.SelectedImageIndex = 6 +m_imageCounter;
							} else {
								node.ImageIndex = 6 +m_imageCounter;
							}
						}
					}
				}
				if (m_imageCounter >= 7) {
					m_imageCounter = 0;
				} else {
					m_imageCounter++;
				}
			}
		}
	}
}
