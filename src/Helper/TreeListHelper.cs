/*
 * Static helpers that search DevExpress TreeList nodes and collect data from them; each node's Tag
 * is expected to hold an IBaseItem with an ItemId and a NodeTypeId. Most methods walk a node
 * collection depth-first by recursing into each node's Nodes. They thread an accumulator list
 * through the calls and create it when null is passed. Lookups return the first node whose ItemId
 * matches, and collectors gather the ids or items of descendants, optionally filtered by node type
 * or visibility. ExpandedNodesGet records the ids of expanded nodes, and ExpandedNodesSet expands
 * the nodes whose ids are in such a list.
 */
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.Helper
{
    public class TreeListHelper
    {
        /// <summary>
        /// Checks top-level nodes only. Tag is cast without a type test, so a top-level node with a
        /// null Tag or a Tag of another type throws.
        /// </summary>
        public static TreeListNode GetRootNode(Guid rootId, TreeList tree)
        {
            foreach (TreeListNode node in tree.Nodes)
            {
                if (((IBaseItem)node.Tag).ItemId.Equals(rootId))
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds matching nodes to the caller's list in pre-order, creating the list if it is null.
        /// Nodes whose Tag is not an IBaseItem are not added, but their children are still
        /// searched. A node is added once per walk even if its id appears twice in ids.
        /// </summary>
        public static void GetNodeCollectionFromIdList(TreeListNodes baseNodes, ref List<TreeListNode> nodes, List<Guid> ids)
        {
            if (nodes == null)
            {
                nodes = new List<TreeListNode>();
            }
            foreach (TreeListNode node in baseNodes)
            {
                if (node.Tag is IBaseItem)
                {
                    if (ids.Contains(((IBaseItem)node.Tag).ItemId))
                    {
                        nodes.Add(node);
                    }
                }

                if (node.Nodes is not null && node.Nodes.Count > 0)
                {
                    GetNodeCollectionFromIdList(node.Nodes, ref nodes, ids);
                }
            }
        }

        /// <summary>
        /// Pre-order search that returns the first match at any depth, or null if there is none.
        /// Nodes without an IBaseItem tag are skipped, but their subtrees are still searched.
        /// </summary>
        public static TreeListNode GetNodeById(TreeListNodes baseNodes, Guid id)
        {
            foreach (TreeListNode node in baseNodes)
            {
                if (node.Tag is IBaseItem && ((IBaseItem)node.Tag).ItemId == id)
                {
                    return node;
                }
                else
                {
                    if (node.Nodes is not null && node.Nodes.Count > 0)
                    {
                        var recoreNode = GetNodeById(node.Nodes, id);
                        if (recoreNode is not null)
                        {
                            return recoreNode;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Collects the ids of all descendants of basenode in pre-order, excluding basenode itself.
        /// The Contains check keeps each id once, so the same list can be passed through several
        /// calls without gaining duplicates.
        /// </summary>
        public static List<Guid> GetNodeChildIds(TreeListNode basenode, List<Guid> idList)
        {
            if (idList == null)
            {
                idList = new List<Guid>();
            }

            foreach (TreeListNode node in basenode.Nodes)
            {
                if (!idList.Contains(((IBaseItem)node.Tag).ItemId))
                {
                    idList.Add(((IBaseItem)node.Tag).ItemId);
                }

                if (node.HasChildren)
                {
                    idList = GetNodeChildIds(node, idList);
                }
            }

            return idList;
        }

        /// <summary>
        /// Runs the single-node overload for each selected node with one shared list, so ids found
        /// under overlapping selections are kept once. The selected nodes themselves are not
        /// tested, only their descendants.
        /// </summary>
        public static List<Guid> GetNodeChildIdsByType(TreeListMultiSelection basenodes, List<Guid> idList, Guid nodeTypeId, bool onlyVisible)
        {
            foreach (TreeListNode node in basenodes)
            {
                idList = GetNodeChildIdsByType(node, idList, nodeTypeId, onlyVisible);
            }
            return idList;
        }

        public static List<Guid> GetNodeChildIdsByType(TreeListNode basenode, List<Guid> idList, Guid nodeTypeId, bool onlyVisible)
        {
            if (idList == null)
            {
                idList = new List<Guid>();
            }

            foreach (TreeListNode node in basenode.Nodes)
            {
                // With onlyVisible set, a hidden node is skipped together with its whole subtree,
                // because the continue comes before the recursion.
                if (!node.Visible && onlyVisible)
                {
                    continue;
                }

                // A null Tag casts to null and is skipped here, but that node's children are still
                // searched.
                var item = (IBaseItem)node.Tag;
                if (item is not null && item.NodeTypeId == nodeTypeId && !idList.Contains(item.ItemId))
                {
                    idList.Add(item.ItemId);
                }

                if (node.HasChildren)
                {
                    idList = GetNodeChildIdsByType(node, idList, nodeTypeId, onlyVisible);
                }
            }

            return idList;
        }

        public static List<IBaseItem> GetNodeChildBaseItemsByType(TreeListNode basenode, List<IBaseItem> baseItemList, Guid nodeTypeId)
        {
            if (baseItemList == null)
            {
                baseItemList = new List<IBaseItem>();
            }

            foreach (TreeListNode node in basenode.Nodes)
            {
                var item = (IBaseItem)node.Tag;
                if (item is not null)
                {
                    // Passing Guid.Empty as nodeTypeId accepts any type. Duplicates are detected
                    // by the list's Contains, which uses the item's own equality.
                    if ((item.NodeTypeId == nodeTypeId || nodeTypeId == Guid.Empty))
                    {
                        if (!baseItemList.Contains(item))
                        {
                            baseItemList.Add(item);
                        }
                    }

                    // This recursion sits inside the null check, so, unlike GetNodeChildIdsByType,
                    // the children of a node with a null Tag are not searched.
                    if (node.HasChildren)
                    {
                        baseItemList = GetNodeChildBaseItemsByType(node, baseItemList, nodeTypeId);
                    }
                }
            }

            return baseItemList;
        }

        public static List<Guid> GetIdsFromList(TreeListMultiSelection treeNodeItems, List<Guid> connIds, bool allinFolders)
        {
            // A list that is passed in is returned unchanged; collection happens only when null is
            // passed.
            if (connIds is null)
            {
                if (allinFolders == true)
                {
                    connIds = new List<Guid>();
                    foreach (TreeListNode node in treeNodeItems)
                    {
                        // A selected connection counts itself; a selected folder, the connections it holds.
                        if (node.Tag is IBaseItem item && item.NodeTypeId == BaseIds.NodeTypeIds.Connection && !connIds.Contains(item.ItemId))
                        {
                            connIds.Add(item.ItemId);
                        }
                        // Each pass of the loop walks the descendants of every selected node. The
                        // Contains check inside that walk keeps repeated ids out of the list.
                        connIds = GetNodeChildIdsByType(treeNodeItems, connIds, BaseIds.NodeTypeIds.Connection, false);
                    }
                }
                else
                {
                    connIds = new List<Guid>();
                    foreach (TreeListNode node in treeNodeItems)
                    {
                        // In this branch each selected node's Tag must itself be a boxed Guid
                        // rather than an IBaseItem; any other Tag throws.
                        connIds.Add((Guid)node.Tag);
                    }
                }
            }
            return connIds;
        }

        public static List<Guid> ExpandedNodesGet(TreeListNodes nodes, List<Guid> idList)
        {
            if (idList == null)
            {
                idList = new List<Guid>();
            }

            foreach (TreeListNode node in nodes)
            {
                // Collapsed nodes are still descended, so an expanded node under a collapsed
                // parent is recorded too. Ids are not deduplicated.
                if (node.Expanded)
                {
                    idList.Add(((IBaseItem)node.Tag).ItemId);
                }

                if (node.Nodes is not null && node.Nodes.Count > 0)
                {
                    idList = ExpandedNodesGet(node.Nodes, idList);
                }
            }

            return idList;
        }

        public static void ExpandedNodesSet(TreeListNodes nodes, List<Guid> idList)
        {
            if (idList == null)
            {
                return;
            }

            foreach (TreeListNode node in nodes)
            {
                // Only ever expands: nodes whose ids are not in the list keep their current state
                // and are not collapsed.
                if (idList.Contains(((IBaseItem)node.Tag).ItemId))
                {
                    node.Expanded = true;
                }

                if (node.Nodes is not null && node.Nodes.Count > 0)
                {
                    ExpandedNodesSet(node.Nodes, idList);
                }
            }
        }

        /// <summary>
        /// Climbs through the parents, putting each Text value in front of the path. Example: root
        /// "Data", child "Web" and node "Prod" give "Data\Web\Prod". A null Text value at any level
        /// throws at ToString.
        /// </summary>
        public static string GetFullPathOfTreeListNode(TreeListNode node)
        {
            string path = node.GetValue("Text").ToString();
            while (node.ParentNode is not null)
            {
                path = node.ParentNode.GetValue("Text").ToString() + "\\" + path;
                node = node.ParentNode;
            }
            return path;
        }
    }
}
