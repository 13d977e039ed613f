/*
 * Keeps the application-wide options as public fields with initial values, compares two instances
 * field by field in Equals and copies one memberwise in Clone.
 */
using System;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the application settings page (Settings.ApplicationSettingsControl).
    /// </summary>
    [Serializable]
    public class ApplicationSettings : ICloneable
    {
        /// <summary>
        /// Minutes between cache refreshes; 0 for none.
        /// </summary>
        public int RefreshInterval = 0;
        /// <summary>
        /// Minutes of idle time until the application locks; 0 for never.
        /// </summary>
        public int IdleTime = 0;
        /// <summary>
        /// These flags all start false, so a new instance has every option switched off.
        /// </summary>
        public bool ExtendedShortcuts = false;
        public bool SaveLastSelectedNode = false;
        public bool SaveTreeView = false;
        public bool SaveComboTreeView = false;
        public bool SaveGridView = false;
        public bool SaveFindItems = false;
        public bool SaveOfflineDataOnExit = false;
        public bool ShowActiveTabInWindowTitle = false;
        public bool DoNotLeaveTreeEditModeCursors = false;
        public bool SaveLayoutAndConnectionsImmediately = false;
        /// <summary>
        /// With no initializer, a new instance holds the enum's zero value.
        /// </summary>
        public SysTrayIconNotificationTypes SysTrayIconNotification;

        public override bool Equals(object obj)
        {
            ApplicationSettings compObj = obj as ApplicationSettings;
            // Null or an object of another type is never equal.
            if (compObj == null) return false;
            // Compares all thirteen fields, so a change to any one makes two instances unequal; a
            // fresh clone compares equal until one of them is edited.
            return RefreshInterval == compObj.RefreshInterval &&
                IdleTime == compObj.IdleTime &&
                ExtendedShortcuts == compObj.ExtendedShortcuts &&
                SaveLastSelectedNode == compObj.SaveLastSelectedNode &&
                SaveTreeView == compObj.SaveTreeView &&
                SaveComboTreeView == compObj.SaveComboTreeView &&
                SaveGridView == compObj.SaveGridView &&
                SaveFindItems == compObj.SaveFindItems &&
                SaveOfflineDataOnExit == compObj.SaveOfflineDataOnExit &&
                ShowActiveTabInWindowTitle == compObj.ShowActiveTabInWindowTitle &&
                DoNotLeaveTreeEditModeCursors == compObj.DoNotLeaveTreeEditModeCursors &&
                SaveLayoutAndConnectionsImmediately == compObj.SaveLayoutAndConnectionsImmediately &&
                SysTrayIconNotification == compObj.SysTrayIconNotification;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Every field is an int, bool or enum, so the memberwise copy shares no state with the
        /// original.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
}
