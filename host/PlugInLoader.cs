/*
 * Registers a plug-in with the host: Load records it in PlugIns, then tests it against each
 * IPlugIn* interface in turn and hands what it offers to the matching registry, so a plug-in
 * implementing several interfaces reaches several registries. CustomIcons adapts the SVG icon
 * settings into images; Startup registers it after sign-in.
 */
using System.Collections.Generic;
using System.Linq;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;

namespace CloudAdminHost
{
    /// <summary>
    /// Loads a plug-in as the program does: every registration it offers reaches its registry.
    /// </summary>
    public static class PlugInLoader
    {
        /// <summary>The plug-ins loaded, in order.</summary>
        public static System.Collections.Generic.List<IPlugIn> PlugIns { get; } = new System.Collections.Generic.List<IPlugIn>();

        public static void Load(IPlugIn plugIn)
        {
            // Recorded before any registry is touched, so a plug-in whose registration throws
            // still appears in PlugIns, and registries reached before the throw keep its entries.
            // Nothing checks for duplicates: loading it twice lists it twice and appends its
            // entries again.
            PlugIns.Add(plugIn);
            PlugInAccessor.Register(plugIn);
            if (plugIn is IPlugInImages images)
            {
                ImagesAccessor.Register(images);
            }
            if (plugIn is IPlugInNodeTypes nodeTypes)
            {
                // Each Get method is called once, here at load, and the registries append what it
                // returns.
                NodeTypesAccessor.Register(nodeTypes.GetPlugInNodeTypes());
            }
            if (plugIn is IPlugInNodeRoleGroups roleGroups)
            {
                NodeRolesAccessor.RegisterGroups(roleGroups.GetPlugInNodeRoleGroups());
            }
            if (plugIn is IPlugInNodeRoles roles)
            {
                NodeRolesAccessor.Register(roles.GetPlugInNodeRoles());
            }
            if (plugIn is IPlugInNodeRoleProperties roleProperties)
            {
                NodeRolePropertiesAccessor.Register(roleProperties.GetPlugInNodeRoleProperties());
            }
            if (plugIn is IPlugInSecurityTypes securityTypes)
            {
                SecurityTypesAccessor.Register(securityTypes.GetPlugInSecurityTypes());
            }
            if (plugIn is IPlugInProtocols protocols)
            {
                ConnectionProtocolsAccessor.Register(protocols.GetPlugInProtocols());
            }
        }
    }

    /// <summary>The environment's custom icons (Options > Icons) as images; one that took an image's id shows instead of it.</summary>
    public class CustomIcons : IPlugInImages
    {
        public List<IBaseImage> GetPlugInImages()
        {
            // A null image list counts as empty; each setting becomes one BaseImage in the same
            // order, so two settings give a two-image list.
            return (ConfigDataAccessor.SvgImageSettings.Images ?? new List<SvgImageParams>())
                .Select(i => (IBaseImage)new BaseImage { ImageId = i.Id, Name = i.Name, SvgImage = i.SvgImage }).ToList();
        }
    }
}
