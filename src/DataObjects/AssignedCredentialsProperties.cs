/*
 * Records which credentials a connection uses and the SSO flag, and lets a multi-edit copy either
 * value on its own.
 */
using System;
using System.Collections.Generic;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the credential assignment page (Roles.BaseAssignCredentials). Guid.Empty
    /// means no credentials are assigned.
    /// </summary>
    [Serializable]
    public class AssignedCredentialsProperties : ICloneable, IMultiEditCustomizeProperties
    {
        public Guid CredentialsId = Guid.Empty;
        public bool SSO = false;

        public override bool Equals(object obj)
        {
            AssignedCredentialsProperties compObj = obj as AssignedCredentialsProperties;
            if (compObj == null) return false;
            // Two instances are equal only when both the id and the SSO flag match.
            return CredentialsId == compObj.CredentialsId && SSO == compObj.SSO;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
        /// <summary>
        /// Null or another type leaves this object unchanged; otherwise each value is copied only
        /// if its tag is listed, e.g. tags holding only AssignedCredentialsSSO copy SSO and keep
        /// this CredentialsId.
        /// </summary>
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            AssignedCredentialsProperties newProperties = customizedProperties as AssignedCredentialsProperties;
            if (newProperties == null) return;
            if (multiEditTags.Contains("AssignedCredentialsId"))
                this.CredentialsId = newProperties.CredentialsId;
            if (multiEditTags.Contains("AssignedCredentialsSSO"))
                this.SSO = newProperties.SSO;
        }
    }
}
