/*
 * Describes one environment entry: a name, an environment type, a protection kind, an SQL auth
 * type and a connection string, plus display text derived from the type and protection. Identity
 * is the name alone. Equals, GetHashCode and CompareTo all look only at EnvironmentName, so two
 * entries with the same name but different connection strings count as equal and sort together.
 * Clone returns a shallow member-wise copy.
 */
using System;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Config
{
    public class EnvironmentData : ICloneable, IComparable

    {
        #region Properties

        public string EnvironmentName
        {
            get => m_EnvironmentName;
            set => m_EnvironmentName = value;
        }

        public string EnvironmentTypeDisplayText
        {
            // Uses the enum's ToString, so the text is the member name, or the number if the value
            // has no named member.
            get { return EnvironmentType.ToString(); }
        }

        public CloudAdminDataAccess.SqlAuthTypes AccessAuthType
        {
            get => m_AccessType;
            set => m_AccessType = value;
        }

        /// <summary>
        /// Only Database environments map their protection kind to resource text. Any other type
        /// gets ProtectionType_Database. A Database entry whose protection matches none of the four
        /// checked values yields an empty string.
        /// </summary>
        public string ProtectionDisplayText
        {
            get
            {
                string retVal = string.Empty;
                if (EnvironmentType == EnvironmentTypes.Database)
                {
                    if (EnvironmentProtection == EnvironmentProtectionTypes.EnvironmentPassword)
                    {
                        retVal = Resources.ProtectionType_EnvironmentPassword;
                    }

                    if (EnvironmentProtection == EnvironmentProtectionTypes.StandardPassword)
                    {
                        retVal = Resources.ProtectionType_StandardPassword;
                    }

                    if (EnvironmentProtection == EnvironmentProtectionTypes.UsernamePassword)
                    {
                        retVal = Resources.ProtectionType_UsernamePassword;
                    }

                    if (EnvironmentProtection == EnvironmentProtectionTypes.WindowsAccount)
                    {
                        retVal = Resources.ProtectionType_WindowsAccount;
                    }
                }
                else
                {
                    retVal = Resources.ProtectionType_Database;
                }
                return retVal;
            }
        }

        #endregion

        #region Methods

        public override bool Equals(object obj)
        {
            if (!(obj is EnvironmentData))
            {
                return false;
            }

            var env = (EnvironmentData)obj;
            // Ordinal, case-sensitive name comparison, so "Prod" and "prod" are different entries.
            return EnvironmentName.Equals(env.EnvironmentName);
        }

        public int CompareTo(object obj)
        {
            if (!(obj is EnvironmentData))
            {
                // Non-EnvironmentData arguments, including null, make this instance sort before
                // them.
                return -1;
            }

            // Orders by name using the current culture's string comparison, which can differ from
            // the ordinal test in Equals.
            return EnvironmentName.CompareTo(((EnvironmentData)obj).EnvironmentName);
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            // Hashes by name, matching Equals.
            return EnvironmentName?.GetHashCode() ?? 0;
        }

        public object Clone()
        {
            // Fields are copied directly, so the clone starts with the same name, type, protection
            // and connection string, but its fields can then be changed without touching the
            // original.
            return MemberwiseClone();
        }

        #endregion

        #region Data 

        private string m_EnvironmentName = string.Empty;
        public EnvironmentTypes EnvironmentType = EnvironmentTypes.Database;
        public EnvironmentProtectionTypes EnvironmentProtection;
        /// <summary>
        /// Starts at -1 rather than the enum's zero default.
        /// </summary>
        private CloudAdminDataAccess.SqlAuthTypes m_AccessType = (CloudAdminDataAccess.SqlAuthTypes)(-1);

        public string ConnectionString = string.Empty;
        [NonSerialized]
        public bool AllUsersEnvironment = true;
    }

    #endregion
}
