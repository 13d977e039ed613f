/*
 * Builds AdvTree nodes from base items and their children, with CreateNodeFromBaseItem and
 * CreateChildNodes calling each other to recurse through the hierarchy. Favorites and folder links
 * are resolved through their ExternalId to the target item, which supplies the text, the image and
 * the children shown beneath the link. CustomDataAccessor must be set before building because
 * children are loaded through it. Link targets for display and permission checks come from the
 * static DataAccessor.
 */
using System;
using System.Collections.Generic;
using DevComponents.AdvTree;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using System.Drawing;
using CloudAdminAPI.Access;
using CloudAdminCommon.Access;
using CloudAdminDataAccess;

namespace CloudAdminCommon.Helper
{
	public class TreeNodeBuilderCustomData
	{
		IDataAccessor m_CustomDataAccessor;
		/// <summary>
		/// Ids on the current recursion path. Each is added before an item's children are built and
		/// removed afterwards, so an item may appear in separate branches but not beneath itself.
		/// </summary>
		private readonly HashSet<Guid> m_AncestorIds = new HashSet<Guid>();
		public IDataAccessor CustomDataAccessor
		{
			get { return m_CustomDataAccessor; }
			set { m_CustomDataAccessor = value; }
		}

		public void CreateRootNodes(List<IBaseItem> list, AdvTree tree, int imageSize)
		{
			// Existing root nodes are discarded before the list is rebuilt.
			tree.Nodes.Clear();

			foreach (IBaseItem item in list)
			{
				tree.Nodes.Add(CreateNodeFromBaseItem(item, 16));
			}
		}

		public Node CreateNodeFromBaseItem(IBaseItem item, int imageSize)
		{
			INodeType nodeType = NodeTypesAccessor.GetNodeType(item.NodeTypeId);

			// An unknown node type yields an empty node with no tag, image or children.
			if (nodeType == null)
				return new Node();

			Node node = new Node();

			string text = string.Empty;
			Guid itemId = Guid.Empty;
			Guid imageId = Guid.Empty;
			Guid nodeTypeId = Guid.Empty;

			IBaseItem linkItem = null;

			if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink ||
				nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
			{
				// An ExternalId that is not a Guid, or a failed lookup, leaves linkItem null, and
				// the node is then shown with the deleted image and the not-found text.
				try
				{
					linkItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
				}
				catch (Exception)
				{
				}


				if (linkItem == null)
				{
					imageId = BaseIds.ImageIds.Deleted;
					text = Properties.Resources.LinkItemNotFound;
					itemId = Guid.Empty;
					nodeTypeId = nodeType.NodeTypeId;
				}
				else
				{
					text = linkItem.Text;
					itemId = linkItem.ItemId;
					nodeTypeId = linkItem.NodeTypeId;
					// Folder links always show the FolderRefresh image; favorites links take the
					// target's image.
					if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
					{
						imageId = BaseIds.ImageIds.FolderRefresh;
					}
					else
					{
						imageId = linkItem.ImageId;
					}
				}


			}
			else
			{
				text = item.Text;
				itemId = item.ItemId;
				imageId = item.ImageId;
				nodeTypeId = item.NodeTypeId;
			}

			node.Image = ImagesAccessor.GetImage(imageId, imageSize, nodeType.ImageId);
			node.DataKey = imageId;
			// The Tag stays the item's own id even when a link target supplies the text and image,
			// so id lookups find the link node itself.
			node.Tag = item.ItemId;
			node.Text = text;

			// Write Node to Item for Refresh Scenario
			item.SetAssignedNode(node);

			CreateChildNodes(ref node, item, imageSize);

			return node;
		}

		private void CreateChildNodes(ref Node node, IBaseItem item, int imageSize)
		{
			Guid itemId = item.ItemId;
			Guid nodeTypeId = item.NodeTypeId;

			// For a link, children are loaded for its target, so a folder link shows the target's
			// contents; if the target cannot be found, the link's own id is used.
			if (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
			{
				IBaseItem linkItem = null;
				try
				{
					linkItem = m_CustomDataAccessor.BaseItemGet(new Guid(item.ExternalId), DataAccessor.UserId);
				}
				catch (Exception)
				{
				}

				if (linkItem != null)
				{
					nodeTypeId = linkItem.NodeTypeId;
					itemId = linkItem.ItemId;
				}
			}

			if (!m_AncestorIds.Add(itemId))
				return;

			List<IBaseItem> list = m_CustomDataAccessor.BaseItemGetChilds(itemId, DataAccessor.UserId);
			list.Sort();

			foreach (IBaseItem element in list)
			{
				if (element.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink ||
					element.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
				{
					IBaseItem linkItem = null;
					try
					{
						linkItem = DataAccessor.BaseItemGet(new Guid(element.ExternalId));
					}
					catch (Exception)
					{
					}

					if (linkItem != null)
					{
						bool isAllowed;
						// Links to private targets need the _Private_ right, and other links need
						// _Read_. Links whose target cannot be resolved are not filtered and
						// appear as not-found nodes.
						if (linkItem.Private)
						{
							isAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkItem.ItemId, "_Private_");
						}
						else
						{
							isAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkItem.ItemId, "_Read_");
						}

						if (!isAllowed)
							continue;
					}
				}

				// Items already on the current path are added without their children, so links
				// that lead back to one of their own ancestors do not recurse without end.
				node.Nodes.Add(CreateNodeFromBaseItem(element, imageSize));
			}
			m_AncestorIds.Remove(itemId);
		}


	}
}
