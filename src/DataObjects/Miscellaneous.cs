/*
 * Holds serializable records of directory account details and domain logon details as plain
 * property bags over private fields. DomainInfo also sorts by domain name and can produce a
 * shallow copy; AccountInfo only stores values.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.DirectoryServices;
using LoggingModule;
using CloudAdminAPI;
using CloudAdminAPI.DataObjects;
using Microsoft.Win32;

namespace CloudAdminCommon.DataObjects
{ 
    [Serializable]
    public class AccountInfo
    {
        /// <summary>
        /// No field has an initializer, so every property reads null until set.
        /// </summary>
        private string m_Sid;
        private string m_Domain;
        private string m_DisplayName;
        private string m_Description;
        private string m_DistinguishedName;

        public string Sid
        {
            get { return m_Sid; }
            set { m_Sid = value; }
        }
        public string Domain
        {
            get { return m_Domain; }
            set { m_Domain = value; }
        }
        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        public string DistinguishedName
        {
            get { return m_DistinguishedName; }
            set { m_DistinguishedName = value; }
        }
    }

    [Serializable]
    public class DomainInfo : IComparable, System.ICloneable
    {
        private string m_Domain = string.Empty;
        private string m_Username = string.Empty;
        /// <summary>
        /// Password has no initializer, so it reads null until set, while Domain and Username start
        /// as empty strings.
        /// </summary>
        private string m_Password;

        public string Domain
        {
            get { return m_Domain; }
            set { m_Domain = value; }
        }
        public string Username
        {
            get { return m_Username; }
            set { m_Username = value; }
        }
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #region IComparable Members

        public int CompareTo(object obj)
        {
            // A null argument or one of another type yields -1.
            if (!(obj is DomainInfo)) return -1;

            DomainInfo data = obj as DomainInfo;

            // string.CompareTo is culture-sensitive; a null Domain on the argument compares as
            // greater, so this returns 1, while a null Domain on this instance throws
            // NullReferenceException.
            return Domain.CompareTo(data.Domain);
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Fields are copied shallowly, but since strings are immutable, setting a property on
            // the clone leaves the original unchanged.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
