/*
 * Holds where and how a connection is reached, as public fields. Equals and Clone handle the
 * AdditionalIp list, and a multi-edit merge copies only the values whose tags are listed. Clone
 * and CustomizeWithMultiEditTags each copy the list instead of sharing it, so a later change to
 * the list of one instance does not show up in another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the connection page (Roles.BaseConnection): where and how to connect.
    /// </summary>
    [Serializable]
    public class ConnectionProperties : ICloneable, IMultiEditCustomizeProperties
    {
        /// <summary>
        /// FileExplorerControl.Connect expands this value as the folder to list.
        /// </summary>
        public string Destination = string.Empty;
        public string IpAddress = string.Empty;
        public List<string> AdditionalIp = new List<string>();
        public string MacAddress = string.Empty;
        public string Url = string.Empty;
        /// <summary>
        /// With no initializer, a new instance holds the enum's zero value.
        /// </summary>
        public ConnectionProtocols Protocol;
        public string Custom1 = string.Empty;
        public string Custom2 = string.Empty;
        public string Custom3 = string.Empty;
        /// <summary>
        /// Comma separated tags.
        /// </summary>
        public string Tags = string.Empty;
        /// <summary>
        /// Old home of the pre and post start apps, now in ConnectionPrePostAppProperties; kept so
        /// that UpgradeHelper can move them.
        /// </summary>
        public Guid PreStartAppId = Guid.Empty;
        /// <summary>
        /// Equals still compares both old ids, though no multi-edit tag copies them.
        /// </summary>
        public Guid PostStartAppId = Guid.Empty;

        public override bool Equals(object obj)
        {
            ConnectionProperties compObj = obj as ConnectionProperties;
            if (compObj == null) return false;
            // A null AdditionalIp counts as an empty list, so null and an empty list are equal;
            // SequenceEqual is order-sensitive, so ["a","b"] and ["b","a"] differ.
            return Destination == compObj.Destination &&
                IpAddress == compObj.IpAddress &&
                (AdditionalIp ?? new List<string>()).SequenceEqual(compObj.AdditionalIp ?? new List<string>()) &&
                MacAddress == compObj.MacAddress &&
                Url == compObj.Url &&
                Protocol == compObj.Protocol &&
                Custom1 == compObj.Custom1 &&
                Custom2 == compObj.Custom2 &&
                Custom3 == compObj.Custom3 &&
                Tags == compObj.Tags &&
                PreStartAppId == compObj.PreStartAppId &&
                PostStartAppId == compObj.PostStartAppId;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The clone gets its own AdditionalIp list.
        /// </summary>
        public object Clone()
        {
            ConnectionProperties clone = (ConnectionProperties)this.MemberwiseClone();
            // A null list stays null in the clone; otherwise the copy holds the same strings in a
            // new list, so adding to one list leaves the other unchanged.
            if (AdditionalIp != null)
                clone.AdditionalIp = new List<string>(AdditionalIp);
            return clone;
        }
        /// <summary>
        /// Copies only the values whose tag (the text after "MultiEdit:" on BaseConnection's check
        /// boxes) is listed.
        /// </summary>
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            ConnectionProperties newProperties = customizedProperties as ConnectionProperties;
            if (newProperties == null) return;
            if (multiEditTags.Contains("BaseDestination"))
                this.Destination = newProperties.Destination;
            // IpAddress and AdditionalIp move together under one tag, and the list is copied so
            // this instance and the edited one do not share it.
            if (multiEditTags.Contains("BaseIPAddress"))
            {
                this.IpAddress = newProperties.IpAddress;
                this.AdditionalIp = newProperties.AdditionalIp == null ? null : new List<string>(newProperties.AdditionalIp);
            }
            // Tag names differ from field names, e.g. BaseMACAddress for MacAddress, and Custom1
            // to Custom3 carry no prefix.
            if (multiEditTags.Contains("BaseMACAddress"))
                this.MacAddress = newProperties.MacAddress;
            if (multiEditTags.Contains("BaseUrl"))
                this.Url = newProperties.Url;
            if (multiEditTags.Contains("BaseProtocol"))
                this.Protocol = newProperties.Protocol;
            if (multiEditTags.Contains("BaseTags"))
                this.Tags = newProperties.Tags;
            if (multiEditTags.Contains("Custom1"))
                this.Custom1 = newProperties.Custom1;
            if (multiEditTags.Contains("Custom2"))
                this.Custom2 = newProperties.Custom2;
            if (multiEditTags.Contains("Custom3"))
                this.Custom3 = newProperties.Custom3;
        }
    }
}
