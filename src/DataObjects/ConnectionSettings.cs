/*
 * Stores two connection display options in a serializable object that callers compare with Equals
 * and copy with Clone.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// The user's connection options (page Settings.ConnectionsSettingsControl).
    /// </summary>
    [Serializable]
    public class ConnectionSettings : ICloneable
    {
        /// <summary>
        /// What the tooltip of a connection node in the navigation tree shows.
        /// </summary>
        public enum HoverConnectionTooltip
        {
            None,
            Servername,
            ServernameDescription,
            ServernameProtocol,
            ServernameProtocolDescription,
            IPAddress,
            IPAddressDescription,
            IPAddressProtocolDescription,
            Protocol,
            ProtocolDescription
        }

        /// <summary>
        /// Both fields start at false and None, so a fresh instance equals any other fresh one.
        /// </summary>
        public bool DoNotShowConnectedIconInTreeView = false;
        public HoverConnectionTooltip ConnectionTooltip = HoverConnectionTooltip.None;

        public override bool Equals(object obj)
        {
            // The as-cast turns null or any other type into null, so Equals returns false there
            // instead of throwing.
            ConnectionSettings compObj = obj as ConnectionSettings;
            if (compObj == null) return false;
            return DoNotShowConnectedIconInTreeView == compObj.DoNotShowConnectedIconInTreeView &&
                ConnectionTooltip == compObj.ConnectionTooltip;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The shallow copy is still fully independent, because both fields are value types.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
}
