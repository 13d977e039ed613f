/*
 * Walks AdvTree node hierarchies whose Tag holds an item Guid, collecting ids or base items,
 * finding and selecting nodes, and filtering visibility for search. The collectors thread one
 * accumulator list through depth-first recursion, creating it on first use and skipping
 * duplicates. Item details come from DataAccessor by the tag's Guid. CheckNodeVisibleBySearch
 * combines a free-text filter with view rows, sets each descendant's Visible flag as it recurses,
 * and reports whether the node or any descendant matched.
 */
using System;
using System.Collections.Generic;
using DevComponents.AdvTree;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using System.Text.RegularExpressions;
using CloudAdminCommon.DataObjects;
using CloudAdminAPI.Access;
using System.Drawing;

namespace CloudAdminCommon.Helper
{
	public class TreeHelper
	{
		/// <summary>
		/// Collects the Guids of every descendant of basenode, not basenode itself, in depth-first
		/// order; each descendant's Tag must hold a Guid or the unboxing cast throws.
		/// </summary>
		public static List<Guid> GetNodeChildIds(Node basenode, List<Guid> idList)
		{
			if (idList == null)
				idList = new List<Guid>();

			foreach (Node node in basenode.Nodes)
			{
				if (!idList.Contains((Guid)node.Tag))
					idList.Add((Guid)node.Tag);

				if (node.HasChildNodes)
					idList = GetNodeChildIds(node, idList);
			}

			return idList;
		}

		/// <summary>
		/// Only the descendants of each listed node are tested, not the listed nodes themselves;
		/// with an empty basenodes a null idList comes back null. The List overload below behaves
		/// the same.
		/// </summary>
		public static List<Guid> GetNodeChildIdsByType(NodeCollection basenodes, List<Guid> idList, Guid nodeTypeId)
		{
			foreach (Node node in basenodes)
				idList = GetNodeChildIdsByType(node, idList, nodeTypeId);

			return idList;
		}

		public static List<Guid> GetNodeChildIdsByType(List<Node> basenodes, List<Guid> idList, Guid nodeTypeId)
		{
			foreach (Node node in basenodes)
				idList = GetNodeChildIdsByType(node, idList, nodeTypeId);

			return idList;
		}

		public static List<Guid> GetNodeChildIdsByType(Node basenode, List<Guid> idList, Guid nodeTypeId)
		{
			if (idList == null)
				idList = new List<Guid>();

			foreach (Node node in basenode.Nodes)
			{
				Guid nodeId = (Guid)node.Tag;
				// Nodes tagged with the empty Guid are not looked up, but their children are still
				// searched.
				Guid nullId = new Guid();

				if (!nullId.Equals(nodeId))
				{

					IBaseItem item = DataAccessor.BaseItemGet(nodeId);
					if (item != null && item.NodeTypeId == nodeTypeId)
						if (!idList.Contains(nodeId))
							idList.Add(nodeId);
				}

				if (node.HasChildNodes)
					idList = GetNodeChildIdsByType(node, idList, nodeTypeId);
			}

			return idList;
		}

		public static List<IBaseItem> GetNodeChildBaseItemsByType(NodeCollection basenodes, List<IBaseItem> baseItemList, Guid nodeTypeId)
		{
			foreach (Node node in basenodes)
				baseItemList = GetNodeChildBaseItemsByType(node, baseItemList, nodeTypeId);

			return baseItemList;
		}

		public static List<IBaseItem> GetNodeChildBaseItemsByType(List<Node> basenodes, List<IBaseItem> baseItemList, Guid nodeTypeId)
		{
			foreach (Node node in basenodes)
				baseItemList = GetNodeChildBaseItemsByType(node, baseItemList, nodeTypeId);

			return baseItemList;
		}


		/// <summary>
		/// An empty nodeTypeId matches every type. Children are visited only under nodes whose item
		/// DataAccessor can find, and the duplicate check relies on the item type's own equality.
		/// </summary>
		public static List<IBaseItem> GetNodeChildBaseItemsByType(Node basenode, List<IBaseItem> baseItemList, Guid nodeTypeId)
		{
			if (baseItemList == null)
				baseItemList = new List<IBaseItem>();

			foreach (Node node in basenode.Nodes)
			{
					IBaseItem item = DataAccessor.BaseItemGet((Guid)node.Tag);
					if (item != null)
					{
						if (item.NodeTypeId == nodeTypeId || nodeTypeId.Equals(Guid.Empty))
						{
							if (!baseItemList.Contains(item))
								baseItemList.Add(item);
						}
						if (node.HasChildNodes)
							baseItemList = GetNodeChildBaseItemsByType(node, baseItemList, nodeTypeId);
					}
			}

			return baseItemList;
		}

		public static void SetNodeImage(NodeCollection baseNodes, Guid id, Guid imageId)
		{
			Node node = GetNodeById(baseNodes, id);
			// The image is fetched at the profile's image size; the node keeps its old image when
			// either the node or the image is missing.
			Image currentImage = ImagesAccessor.GetImage(imageId, ProfileAccessor.Profile.ImageSize);
			if (node != null && currentImage != null)
				node.Image = currentImage;
		}

		/// <summary>
		/// Depth-first search where the first match wins; nodes whose Tag is not a Guid are
		/// skipped, but their subtrees are still searched.
		/// </summary>
		public static Node GetNodeById(NodeCollection baseNodes, Guid id)
		{
			foreach (Node node in baseNodes)
			{
				if (node.Tag is Guid && (Guid)node.Tag == id)
					return node;

				if (node.Nodes != null && node.Nodes.Count > 0)
				{
					Node reqNode = GetNodeById(node.Nodes, id);
					if (reqNode != null)
						return reqNode;
				}
			}

			return null;
		}

		public static void SelectNodeById(AdvTree tree, Guid id)
		{
			Node node = GetNodeById(tree.Nodes, id);
			if (node != null)
				tree.SelectedNode = node;
		}


		/// <summary>
		/// Adds a deep copy of each node whose Guid tag is in ids. Matched nodes are still
		/// descended, so a matching descendant is also added as its own entry. ids must not be
		/// null.
		/// </summary>
		public static void GetNodeCollectionFromIdList(NodeCollection baseNodes, ref NodeCollection nodes, List<Guid> ids)
		{
			if (nodes == null)
				nodes = new NodeCollection();

			foreach (Node node in baseNodes)
			{
				if (node.Tag is Guid && ids.Contains((Guid)node.Tag))
				{
					nodes.Add(node.DeepCopy());
				}
				if (node.Nodes != null && node.Nodes.Count > 0)
				{
					GetNodeCollectionFromIdList(node.Nodes, ref nodes, ids);
				}
			}
		}

		private static void AllSubNodesVisible(Node node)
		{
			foreach (Node childNode in node.Nodes)
			{
				childNode.Visible = true;
				if (node.Nodes != null && node.Nodes.Count > 0)
					AllSubNodesVisible(childNode);
			}
		}

		/// <summary>
		/// Checks only top-level nodes and parses each Tag's string form as a Guid, so a tag that
		/// does not parse throws FormatException.
		/// </summary>
		public static Node GetRootNode(Guid rootId, AdvTree tree)
		{
			foreach (Node node in tree.Nodes)
			{
				if (new Guid(node.Tag.ToString()).Equals(rootId))
					return node;
			}

			return null;
		}


		/// <summary>
		/// Returns true when the node or any descendant passes the filter. nodeIncludeSet marks the
		/// node an Include row applies to and is passed as false to children, while
		/// nodeInsideInclude is inherited by the whole subtree.
		/// </summary>
		public static bool CheckNodeVisibleBySearch(Node node, string text, bool alsoSearchDesc, bool useRegEx, ViewProperties viewProps, List<Node> excludeNodes, bool nodeIncludeSet = false, bool nodeInsideInclude=false)
		{
			bool isTextMatched = false;
			Match textRegExMatch = Match.Empty;

			if (excludeNodes != null && excludeNodes.Count>0)
			{
				foreach (Node n in excludeNodes)
				{
					if (node.Tag == n.Tag)
						return false;
				}
			}

			// With nothing to filter by, the whole subtree is shown and children are not tested
			// one by one. Under an include node, empty text alone is enough, even when view rows
			// exist.
			if (nodeIncludeSet)
			{
				if (string.IsNullOrEmpty(text))
				{
					AllSubNodesVisible(node);
					return true;
				}
			}
			else
			{
				if (string.IsNullOrEmpty(text) && viewProps == null)
				{
					AllSubNodesVisible(node);
					return true;
				}
			}

			if (!string.IsNullOrEmpty(text))
			{
              
				// An invalid pattern throws in the Regex constructor and is treated as no match.
				if (useRegEx)
				{
					try
					{
						Regex regEx = new Regex(text, RegexOptions.IgnoreCase);
						if (regEx.Match(node.Text).Success)
							isTextMatched = true;
					}
					catch (Exception)
					{
					} 
				}
				else
				{
					// Plain matching is case-insensitive. A trailing * gives a prefix match and a
					// leading * a suffix match, each after removing every *. An & splits the text
					// at its first occurrence, and both parts must be contained. Anything else is
					// a substring match. For node text WebServer01, the searches web*, *01 and
					// web&01 all match.
					if (text.EndsWith("*"))
					{
						if (node.Text.ToLower().StartsWith(text.ToLower().Replace("*", string.Empty)))
							isTextMatched = true;
					}
					else if (text.StartsWith("*"))
					{
						if (node.Text.ToLower().EndsWith(text.ToLower().Replace("*", string.Empty)))
							isTextMatched = true;
					}
					else if (text.Contains("&"))
					{
                        int idx = text.IndexOf('&');
                        string leftPart = text.Substring(0, idx);
                        string rightPart = text.Substring(idx+1);

						if (node.Text.ToLower().Contains(leftPart.ToLower()) && node.Text.ToLower().Contains(rightPart.ToLower()))
							isTextMatched = true;
                    }
					else if (node.Text.ToLower().Contains(text.ToLower()))
						isTextMatched = true;
				}

				// Tried only when the name did not match, and without the * and & forms. A tag
				// that is not a Guid, a null description or a bad pattern is swallowed and leaves
				// the node unmatched.
				if (alsoSearchDesc && !isTextMatched)
				{
					try
					{
						IBaseItem item = DataAccessor.BaseItemGet(new Guid(node.Tag.ToString()));
						if (item != null)
						{
							if (useRegEx)
							{
								Regex regEx = new Regex(text, RegexOptions.IgnoreCase);
								if (regEx.Match(item.Description).Success)
									isTextMatched = true;
							}
							else
							{
								if (item.Description.ToLower().Contains(text.ToLower()))
									isTextMatched = true;
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}

			if (viewProps != null && viewProps.ViewRows != null)
			{
				bool isSearchResult = false;
				// Rows are folded left to right into isSearchResult. Operator Nothing overwrites
				// it with the row's result, while And and Or combine the row's result with the
				// running value. Example: a Contains row on the name for web (Nothing) followed by
				// a Contains row on the description for prod (And) requires both.
				foreach (ViewRowData viewRow in viewProps.ViewRows)
				{
					bool isFound = false;

					if (viewRow.RowType == ViewRowType.Contains)
					{
						// Select the Node String
						string toSearch = string.Empty;

						IBaseItem item = null;
						string nodePropertiesAsString = string.Empty;
						ConnectionProperties connectionProperties = null;

						switch ((ViewRowSearchField)viewRow.SearchField)
						{
							case ViewRowSearchField.Name:
								toSearch = node.Text;
								break;
							case ViewRowSearchField.Description:
								item = DataAccessor.BaseItemGet(new Guid(node.Tag.ToString()));
								if (item != null)
									toSearch = item.Description;
								break;
							case ViewRowSearchField.NameDescrition:
								item = DataAccessor.BaseItemGet(new Guid(node.Tag.ToString()));
								if (item != null)
									toSearch = node.Text + item.Description;
								break;
							case ViewRowSearchField.Destination:
								// These fields deserialize the node's connection properties from
								// XML; when that yields null, the field is searched as empty.
								nodePropertiesAsString = DataAccessor.PropertiesGet(new Guid(node.Tag.ToString()), BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties);
								connectionProperties = (ConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), nodePropertiesAsString);
								if (connectionProperties != null)
									toSearch = connectionProperties.Destination;
								break;
							case ViewRowSearchField.Protocol:
								nodePropertiesAsString = DataAccessor.PropertiesGet(new Guid(node.Tag.ToString()), BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties);
								connectionProperties = (ConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), nodePropertiesAsString);
								if (connectionProperties != null)
									toSearch = connectionProperties.Protocol.ToString();
								break;
							case ViewRowSearchField.Custom1:
								nodePropertiesAsString = DataAccessor.PropertiesGet(new Guid(node.Tag.ToString()), BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties);
								connectionProperties = (ConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), nodePropertiesAsString);
								if (connectionProperties != null)
									toSearch = connectionProperties.Custom1;
								break;
							case ViewRowSearchField.Custom2:
								nodePropertiesAsString = DataAccessor.PropertiesGet(new Guid(node.Tag.ToString()), BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties);
								connectionProperties = (ConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), nodePropertiesAsString);
								if (connectionProperties != null)
									toSearch = connectionProperties.Custom2;
								break;
							case ViewRowSearchField.Custom3:
								nodePropertiesAsString = DataAccessor.PropertiesGet(new Guid(node.Tag.ToString()), BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties);
								connectionProperties = (ConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), nodePropertiesAsString);
								if (connectionProperties != null)
									toSearch = connectionProperties.Custom3;
								break;
						}

						// Case-insensitive substring test against the trimmed row text; a field
						// left empty matches only a blank search text.
						if ((toSearch ?? string.Empty).ToLower().Contains(viewRow.SearchText.Trim().ToLower()))
							isFound = true;
					}
					else
					{
						// Include rows set the result to true for the include node and everything
						// inside it, and skip the operator step; Exclude rows are ignored here.
						if (viewRow.RowType == ViewRowType.Include)
						{
							if (nodeIncludeSet)
							{
								isSearchResult = true;
								nodeInsideInclude = true;
							}

							if (!nodeInsideInclude)
								continue;

							isSearchResult = true;
							continue;
						}

						if (viewRow.RowType == ViewRowType.Exclude)
						{
							continue;
						}
					}
					// Check if there is an operation and add results
					// Nothing means only search for one parameter
					if (viewRow.Operator == ViewRowOperator.Nothing)
					{
						isSearchResult = isFound;
					}
					else
					{
						if (viewRow.Operator == ViewRowOperator.And)
						{
							isSearchResult &= isFound;
						}
						else if (viewRow.Operator == ViewRowOperator.Or)
						{
							isSearchResult |= isFound;
						}
					}
				}
				// Without text the view rows decide alone; with text, both the text and the view
				// rows must match.
				if (string.IsNullOrEmpty(text))
					isTextMatched = isSearchResult;
				else
					isTextMatched &= isSearchResult;
					
					
			}



			// Each child's visibility is recomputed recursively. Any visible child makes this node
			// count as matched, so ancestors of a hit stay visible. A hidden child that is
			// selected clears the tree's selection.
			if (node.Nodes.Count > 0)
			{
				foreach (Node childNode in node.Nodes)
				{
					bool isVisible = CheckNodeVisibleBySearch(childNode, text, alsoSearchDesc, useRegEx, viewProps, excludeNodes, false, nodeInsideInclude);
					
					childNode.Visible = isVisible;
					if (isVisible)
					{
						isTextMatched = true;
					}

					if (!isVisible && childNode.IsSelected)
					{
						childNode.TreeControl.SelectedIndex = -1;
					}
				}
			}

			return isTextMatched;

		}
	}
}
