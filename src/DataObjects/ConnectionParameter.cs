using System;
using System.Collections.Generic;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Everything needed to open one connection: the item, its role properties and the resolved
    /// credentials. StandardItemHelper.GetConnection fills it.
    /// </summary>
    public class ConnectionParameter
    {
        public BaseItem BaseItem;
        /// <summary>
        /// Role properties that have no field of their own (plug-in protocol settings and so on).
        /// </summary>
        public List<object> Properties = new List<object>();
        public ConnectionProperties ConnectionProperties;
        public DisplayProperties DisplayProperties;
        public ConnectionPrePostAppProperties ConnectionPrePostAppProperties;
        public ConnectionExtAppProperties ConnectionExtAppProperties;
        public AssignedCredentialsProperties ConnectionCredentialsProperties;
        /// <summary>
        /// Null when no credentials are assigned or they were not read.
        /// </summary>
        public CredentialsParameter CredentialsParameter;
        public ConnectionPlace ConnPlace;
        public Guid TabId = Guid.Empty;
        /// <summary>
        /// Which field of the connection to connect to, taken from the parent folder.
        /// </summary>
        public ConnectFields ConnectField;
    }
}
