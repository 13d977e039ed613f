/*
 * Serializable settings that link a connection to an external application by id and port. Equals
 * matches on both values. CustomizeWithMultiEditTags lets a multi-edit overwrite only the fields
 * whose tags were selected and leaves the rest of this instance as it was.
 */
using System;
using System.Collections.Generic;

using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class ConnectionExtAppProperties : ICloneable, IMultiEditCustomizeProperties
    {
        public int Port;
        /// <summary>
        /// Starts as Guid.Empty until an id is assigned.
        /// </summary>
        public Guid ExtAppId = Guid.Empty;

        public override bool Equals(object obj)
        {
            if (!(obj is ConnectionExtAppProperties))
                return false;
            else
            {
                ConnectionExtAppProperties compObj = (ConnectionExtAppProperties)obj;
                return this.ExtAppId.Equals(compObj.ExtAppId) && this.Port.Equals(compObj.Port);
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
        /// <summary>
        /// An argument of another type changes nothing. Tags are matched exactly by List.Contains,
        /// so case matters. For example, tags ["ConnExtAppPort"] copy Port from the argument and
        /// keep this ExtAppId.
        /// </summary>
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            if (customizedProperties is ConnectionExtAppProperties)
            {
                ConnectionExtAppProperties newProperties = (ConnectionExtAppProperties)customizedProperties;
                if (multiEditTags.Contains("ConnExtAppPort") == true)
                    this.Port = newProperties.Port;
                if (multiEditTags.Contains("ConnExtAppAssignedAppId") == true)
                    this.ExtAppId = newProperties.ExtAppId;
            }
        }
    }
}
