using System;
using System.Collections.Generic;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Which field of a connection is connected to.
    /// </summary>
    public enum ConnectFields { Destination, IP }

    /// <summary>
    /// Data object of the folder connection page (Roles.FolderConnection): the defaults for the
    /// connections in a folder. Each starts at the first choice the page offers.
    /// </summary>
    [Serializable]
    public class FolderConnectionProperties : ICloneable, IMultiEditCustomizeProperties
    {
        public ConnectionProtocols Protocol = ConnectionProtocols.Default;
        public ConnectFields ConnectField = ConnectFields.Destination;
        public DoubleClickAction DoubleClickAction = DoubleClickAction.Default;

        public override bool Equals(object obj)
        {
            FolderConnectionProperties compObj = obj as FolderConnectionProperties;
            if (compObj == null) return false;
            return Protocol == compObj.Protocol &&
                ConnectField == compObj.ConnectField &&
                DoubleClickAction == compObj.DoubleClickAction;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            FolderConnectionProperties newProperties = customizedProperties as FolderConnectionProperties;
            if (newProperties == null) return;
            if (multiEditTags.Contains("FolderProtocol"))
                this.Protocol = newProperties.Protocol;
            if (multiEditTags.Contains("FolderConnectField"))
                this.ConnectField = newProperties.ConnectField;
            if (multiEditTags.Contains("FolderDoubleClick"))
                this.DoubleClickAction = newProperties.DoubleClickAction;
        }
    }
}
