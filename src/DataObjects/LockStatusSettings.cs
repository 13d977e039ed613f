/*
 * Serializable lock and connection status settings: three image ids for the locked-by-others,
 * locked-by-current and connected-by-others states, and the reaction chosen for locked and
 * connected items. It also holds switches for tracking, navigation image override, checkout
 * comments and client info, plus a refresh interval. Equals compares all ten fields by value.
 * Every field is a value type, so the memberwise copy made by Clone is independent.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;
using CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class LockStatusSettings : ICloneable
    {
        /// <summary>
        /// Each image id defaults to an ImageIds constant: Connection_Forbidden,
        /// Connection_CheckedOut and Connection_OtherUser in turn.
        /// </summary>
        public Guid ImageIdLockedByOthers = ImageIds.Connection_Forbidden;
        public Guid ImageIdLockedByCurrent = ImageIds.Connection_CheckedOut;
        public Guid ImageIdConnectedByOthers = ImageIds.Connection_OtherUser;
        /// <summary>
        /// The members have the underlying values 0, 1 and 2 in the order declared.
        /// </summary>
        public enum ActionOncOonnect
        {
            Nothing,
            Warning,
            Blocked
        }
        /// <summary>
        /// Locked items default to Blocked and connected items to Warning.
        /// </summary>
        public ActionOncOonnect ActionOnLocked = ActionOncOonnect.Blocked;
        public ActionOncOonnect ActionOnConnected = ActionOncOonnect.Warning;
        public bool ActivateTracking = false;
        public bool OverrideNavigationImage = false;
        public bool RequireCommentOnCheckout = false;
        public bool LogClientInfo = false;
        /// <summary>
        /// Starts at 0, and Equals compares it along with the other nine fields.
        /// </summary>
        public int RefreshInterval = 0;

        public override bool Equals(object obj)
        {
            if (!(obj is LockStatusSettings)) return false;
            LockStatusSettings compObj = ((LockStatusSettings)obj);
            return ((ImageIdLockedByOthers == compObj.ImageIdLockedByOthers) &&
                (ImageIdLockedByCurrent == compObj.ImageIdLockedByCurrent) &&
                (ImageIdConnectedByOthers == compObj.ImageIdConnectedByOthers) &&
                (ActionOnLocked == compObj.ActionOnLocked) &&
                (ActionOnConnected == compObj.ActionOnConnected) &&
                (ActivateTracking == compObj.ActivateTracking) &&
                (RefreshInterval == compObj.RefreshInterval) &&
                (OverrideNavigationImage == compObj.OverrideNavigationImage) &&
                (RequireCommentOnCheckout == compObj.RequireCommentOnCheckout) &&
                (LogClientInfo == compObj.LogClientInfo));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
