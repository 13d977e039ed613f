/*
 * A serializable login message: title, text, an active flag, a display window and an id. Equals
 * compares all six fields.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class LoginMessageSettings
    {
        public String MessageTitle = String.Empty;
        public String MessageText = String.Empty;
        public Boolean Active = false;
        /// <summary>
        /// The defaults span the whole DateTime range, from MinValue to MaxValue.
        /// </summary>
        public DateTime MessageStart = DateTime.MinValue;
        public DateTime MessageEnd = DateTime.MaxValue;
        /// <summary>
        /// Each new instance gets its own Guid, so two freshly built settings that are otherwise
        /// identical compare unequal until one MessageId is copied to the other.
        /// </summary>
        public Guid MessageId = Guid.NewGuid();

        public override bool Equals(object obj)
        {
            if (!(obj is LoginMessageSettings)) return false;
            LoginMessageSettings compObj = ((LoginMessageSettings)obj);
            return ((MessageTitle == compObj.MessageTitle) &&
                (MessageText == compObj.MessageText) &&
                (Active == compObj.Active) &&
                (MessageStart == compObj.MessageStart) &&
                (MessageEnd == compObj.MessageEnd) &&
                (MessageId == compObj.MessageId));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }

}
