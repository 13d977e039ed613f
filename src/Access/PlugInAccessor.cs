using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Interfaces;
using CommonHelper.Helper;
using DevExpress.Utils.Menu;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The loaded plug-ins, and the services they offer the common library. A connection keeps its
    /// protocol parameters in its role properties objects (ConnectionParameter.Properties, of the
    /// types the plug-ins registered pages for): a parameter is a field or property of one of them,
    /// and a protocol's port is the one named "&lt;Protocol&gt;Port" (e.g. RdpPort).
    /// </summary>
    public static class PlugInAccessor
    {
        private static readonly List<IPlugIn> s_PlugIns = new List<IPlugIn>();

        /// <summary>The host registers each plug-in it loads.</summary>
        public static void Register(IPlugIn plugIn)
        {
            s_PlugIns.Add(plugIn);
        }

        public static List<DXMenuItem> GetExtensionConnectAsMenuItemsForNode(IBaseItem item, Control control, IBaseItem favItem)
        {
            return s_PlugIns.OfType<IPlugInConnectAsMenuExtension>().SelectMany(p => p.GetPlugInConnectAsExtensionMenuItems(item, favItem) ?? new List<DXMenuItem>()).ToList();
        }

        public static List<CustomBarItem> GetExtensionConnectAsBarItemsForNode(IBaseItem item, Control control, IBaseItem favItem)
        {
            return s_PlugIns.OfType<IPlugInConnectAsMenuExtension>().SelectMany(p => p.GetPlugInConnectAsExtensionBarItems(item, favItem) ?? new List<CustomBarItem>()).ToList();
        }

        /// <summary>
        /// Has the plug-ins fetch the credentials from their external system
        /// (credProps.ResolveCredExternal): the first non-empty answer is returned ("?": the plug-in
        /// failed, errorMessage may say why); empty when no plug-in handles the system.
        /// </summary>
        public static string ResolveCredExternal(ref CredentialsProperties credProps, IBaseItem baseItem, ref string errorMessage)
        {
            foreach (IPlugInResolveCredExternal plugIn in s_PlugIns.OfType<IPlugInResolveCredExternal>())
            {
                string result = plugIn.GetCredentials(credProps.ResolveCredExternal, baseItem, ref credProps, ref errorMessage);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }
            }
            return string.Empty;
        }

        /// <summary>The protocol's port from the connection's properties; empty when none holds it.</summary>
        public static string GetConnectionPort(List<object> props, ConnectionProtocols protocol)
        {
            return GetParameterValue(props, protocol, PortName(protocol));
        }

        /// <summary>
        /// Sets the protocol's port in the properties object that holds it and returns that object,
        /// with its type and the id of the page registered for that type; null when none holds it.
        /// </summary>
        public static object SetConnectionPort(ConnectionProtocols protocol, int port, ref Type type, ref Guid id, List<object> props)
        {
            object holder = Set(props, PortName(protocol), port.ToString());
            if (holder != null)
            {
                Type holderType = type = holder.GetType();
                INodeRoleProperties page = NodeRolePropertiesAccessor.GetNodeTypeProperties(CloudAdminAPI.BaseIds.NodeTypeIds.Connection).Find(p => p.PropertyDataType == holderType);
                id = page != null ? page.RolePropertiesId : Guid.Empty;
            }
            return holder;
        }

        /// <summary>The named parameter as text; empty when no properties object has it.</summary>
        public static string GetParameterValue(List<object> props, ConnectionProtocols protocol, string name)
        {
            foreach (object o in props ?? new List<object>())
            {
                MemberInfo member = Member(o, name);
                if (member != null)
                {
                    object value = member is FieldInfo f ? f.GetValue(o) : ((PropertyInfo)member).GetValue(o);
                    return value?.ToString() ?? string.Empty;
                }
            }
            return string.Empty;
        }

        /// <summary>Sets the named parameter and returns the XML of the object holding it; empty when none has it.</summary>
        public static string SetParameterValue(List<object> props, ConnectionProtocols protocol, string name, string value)
        {
            object holder = Set(props, name, value);
            return holder == null ? string.Empty : SerializerFunctions.GetXmlStringForObject(holder.GetType(), holder);
        }

        private static string PortName(ConnectionProtocols protocol)
        {
            // RDP and Rdp are one value; the variables (%RdpPort%) and parameters spell it Rdp.
            return (protocol == ConnectionProtocols.Rdp ? "Rdp" : protocol.ToString()) + "Port";
        }

        private static object Set(List<object> props, string name, string value)
        {
            foreach (object o in props ?? new List<object>())
            {
                MemberInfo member = Member(o, name);
                if (member is FieldInfo f)
                {
                    f.SetValue(o, Convert.ChangeType(value, f.FieldType));
                    return o;
                }
                if (member is PropertyInfo p)
                {
                    p.SetValue(o, Convert.ChangeType(value, p.PropertyType));
                    return o;
                }
            }
            return null;
        }

        private static MemberInfo Member(object o, string name)
        {
            return o == null ? null : (MemberInfo)o.GetType().GetField(name) ?? o.GetType().GetProperty(name);
        }
    }
}
