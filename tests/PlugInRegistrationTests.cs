/*
 * Checks that loading the plug-in fills the host's registries with everything the plug-in
 * declares. The constructor makes sure the one-time load has run, and the fact then asks a fresh
 * PlugInBase for its pages, groups, roles, images and node types. Each item is looked up by its id
 * in the matching accessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    public class PlugInRegistrationTests
    {
        public PlugInRegistrationTests()
        {
            TestHost.EnsurePlugInLoaded();
        }

        [Fact]
        public void EverythingThePlugInRegistersReachesTheRegistries()
        {
            var plugIn = new PlugInBase();

            List<INodeRoleProperties> pages = plugIn.GetPlugInNodeRoleProperties();
            // The page count is fixed, so adding or removing a page in the plug-in means changing
            // this number.
            Assert.Equal(48, pages.Count);
            foreach (INodeRoleProperties page in pages)
            {
                Assert.NotEqual(Guid.Empty, page.RolePropertiesId);
                // A page needs either a control class name or a data object.
                Assert.True(page.PropertyControlFullname.Length > 0 || page.PropertyDataObject != null);
                Assert.Equal(page.PropertyControlFullname, NodeRolePropertiesAccessor.GetNodeTypeProperty(page.RolePropertiesId).PropertyControlFullname);
            }
            foreach (INodeRoleGroup group in plugIn.GetPlugInNodeRoleGroups())
            {
                Assert.Equal(group.Text, NodeRolesAccessor.GetRoleCategoryGroup(group.NodeRoleGroupId).Text);
            }
            foreach (INodeRole role in plugIn.GetPlugInNodeRoles())
            {
                Assert.Equal(role.Text, NodeRolesAccessor.GetNodeRole(role.NodeRoleId).Text);
            }
            foreach (IBaseImage image in plugIn.GetPlugInImages())
            {
                Assert.NotNull(ImagesAccessor.GetSvgImage(image.ImageId));
            }
            // Counts the node types the registry can find; equal counts mean every declared type
            // was registered.
            Assert.Equal(plugIn.GetPlugInNodeTypes().Count, plugIn.GetPlugInNodeTypes().Count(t => NodeTypesAccessor.GetNodeType(t.NodeTypeId) != null));
            Assert.Contains(ConnectionProtocolsAccessor.GetAllProtocols(), p => p.Protocol == CloudAdminAPI.DataObjects.ConnectionProtocols.localDir);
            // Connection items must have at least one security type registered.
            Assert.NotEmpty(SecurityTypesAccessor.SecurityTypesGet(BaseIds.NodeTypeIds.Connection));
        }
    }
}
