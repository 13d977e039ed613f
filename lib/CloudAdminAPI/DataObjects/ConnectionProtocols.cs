using System;
using CloudAdminAPI.Interfaces;
using DevExpress.Utils.Svg;

namespace CloudAdminAPI.DataObjects
{
    /// <summary>
    /// Connection protocols. None (the zero value) means "not set"; Default means "use the
    /// folder's or the application's default". RDP is the same value as Rdp: both spellings
    /// are in use.
    /// </summary>
    public enum ConnectionProtocols
    {
        None,
        Default,
        Rdp,
        RDP = Rdp,
        Ica,
        Vnc,
        Ssh,
        Telnet,
        Web,
        localDir
    }

    public class ConnectionProtocolProperties : IConnectionProtocol
    {
        public ConnectionProtocolProperties(ConnectionProtocols protocol, string protocolName, SvgImage svgImage, bool enabled, Guid plugInId, bool builtIn)
        {
            Protocol = protocol;
            ProtocolName = protocolName;
            SvgImage = svgImage;
            Enabled = enabled;
            PlugInId = plugInId;
            BuiltIn = builtIn;
        }

        public ConnectionProtocols Protocol { get; }
        public string ProtocolName { get; }
        public SvgImage SvgImage { get; }
        public bool Enabled { get; }
        /// <summary>The plug-in that supplies the protocol; Guid.Empty for the application's own.</summary>
        public Guid PlugInId { get; }
        public bool BuiltIn { get; }
    }
}
