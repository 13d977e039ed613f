/*
 * Defines serializable data holders for saved credentials, ping results, view rows, window
 * layouts, named layouts, logbook text, navigation views, node copy requests and security log
 * flags. Several classes base equality and CompareTo on one key field and ignore the rest, and
 * offer a shallow Clone through MemberwiseClone. The classes share no state; they only carry
 * values between callers.
 */
using System;
using System.Collections.Generic;
using CloudAdminAPI;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class LastUsedCredsParameter
    {
        /// <summary>
        /// Id and Props together decide equality; DisplayName takes no part in it.
        /// </summary>
        public Guid Id = Guid.Empty;
        public CredentialsProperties Props;
        public string DisplayName = string.Empty;

        public override bool Equals(object obj)
        {
            if (!(obj is LastUsedCredsParameter)) return false;
            LastUsedCredsParameter other = (LastUsedCredsParameter)obj;
            if (Id != other.Id) return false;
            // Props must be the very same instance, not an equal copy, so two parameters with
            // matching Id but separately built properties compare unequal.
            if (!ReferenceEquals(Props, other.Props)) return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class PingStatus
    {
        public IBaseItem BaseItem;
        public bool Pingable;
    }

    [Serializable]
    public class ViewPropertiesOld : IComparable
    {
        public List<ViewRowData> ViewRows = new List<ViewRowData>();

        public override bool Equals(object obj)
        {
            if (!(obj is ViewPropertiesOld)) return false;
            ViewPropertiesOld other = (ViewPropertiesOld)obj;
            // List<T> does not override Equals, so this is true only when both objects hold the
            // same list instance, not merely lists with equal rows.
            return this.ViewRows.Equals(other.ViewRows);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool ContainsExcludeFolder
        {
            get
            {
                // Stops at the first exclude row; an empty ViewRows gives false.
                foreach (ViewRowData viewRow in ViewRows)
                {
                    if (viewRow.RowType == ViewRowType.Exclude) return true;
                }

                return false;
            }
        }

        public bool ContainsIncludeFolder
        {
            get
            {
                foreach (ViewRowData viewRow in ViewRows)
                {
                    if (viewRow.RowType == ViewRowType.Include) return true;
                }

                return false;
            }
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // A null argument or one of another type yields -1.
            if (!(obj is ViewPropertiesOld)) return -1;

            ViewPropertiesOld viewData = obj as ViewPropertiesOld;

            // Uses the same reference test as Equals, so a ViewPropertiesOld argument yields only
            // 0 for a shared list or 1 otherwise, never a negative value.
            if (ViewRows.Equals(viewData.ViewRows) == false) return 1;
            return 0;
        }

        #endregion

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly, so the clone shares the same ViewRows list
            // and a row added to one shows up in the other.
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    public class LayoutProperties : IComparable
    {
        public string LayoutXml = string.Empty;
        public List<ConnStateParams> RestoreConnections = new List<ConnStateParams>();
        public string WindowsText = string.Empty;
        public Config.WindowProperties WindowProperties = new Config.WindowProperties();

        public override bool Equals(object obj)
        {
            if (!(obj is LayoutProperties)) return false;
            LayoutProperties other = (LayoutProperties)obj;
            // Equality rests on LayoutXml alone; connections, window text and window properties
            // are ignored.
            return this.LayoutXml.Equals(other.LayoutXml);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if (!(obj is LayoutProperties)) return -1;

            LayoutProperties layoutProperties = obj as LayoutProperties;

            // Orders by string.CompareTo on LayoutXml, a culture-sensitive comparison that matches
            // Equals only in returning 0 for identical text.
            return LayoutXml.CompareTo(layoutProperties.LayoutXml);
        }

        #endregion

        public object Clone()
        {
            // Shallow copy: the clone shares the RestoreConnections list and the WindowProperties
            // object with the original.
            return this.MemberwiseClone();
        }
    }
    [Serializable]
    public class LayoutData : IComparable
    {
        public string Name = string.Empty;
        public string Description = string.Empty;
        public string LayoutXml = string.Empty;
        public List<ConnStateParams> RestoreConnections = new List<ConnStateParams>();

        public override bool Equals(object obj)
        {
            if (!(obj is LayoutData)) return false;
            LayoutData other = (LayoutData)obj;
            // Two layouts with the same Name are equal whatever their XML, description or
            // connections.
            return this.Name.Equals(other.Name);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            if (!(obj is LayoutData)) return -1;

            LayoutData layoutData = obj as LayoutData;

            // Sorts by Name, the same field Equals uses, so equal layouts compare as 0.
            return Name.CompareTo(layoutData.Name);
        }

        #endregion

        public object Clone()
        {
            // Shallow copy: the clone shares the RestoreConnections list with the original.
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    public class LogbookDetails
    {
        public string Details;
    }
    [Serializable]
    public class NavigationViewData
    {
        public Guid Id = Guid.Empty;
        public string Name = string.Empty;
        /// <summary>
        /// Rules has no initializer, so it stays null until assigned, unlike Id and Name.
        /// </summary>
        public List<NavigationViewRule> Rules;
    }

    [Serializable]
    public class NavigationViewRule
    {

    }

    [Serializable]
    public class NodesCopyData
    {        
        /// <summary>
        /// NodeIds has no initializer and is null until a caller assigns a list.
        /// </summary>
        public List<Guid> NodeIds;
        public bool Copy;
        public Guid CopyNodeTypeId;
    }
    public class SecurityLogDetails
    {        
        public bool Login;
        public bool Successful;
    }
}
