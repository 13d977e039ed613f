/*
 * Captures which item a connection targets, where it opens, its protocol, credential, monitor and
 * tab, built either from explicit values or from a ConnectionParameter. Equality and hashing look
 * only at the item and credential ids, so snapshots differing only in place, protocol, monitor or
 * tab count as equal; ordering uses the item id alone.
 */
using System;
using CloudAdminAPI;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    public class ConnStateParams : IComparable
    {
        public Guid ItemId;
        public ConnectionPlace Place;
        public ConnectionProtocols Protocol;
        public Guid CredId;
        public int Monitor;
        public Guid TabId;

        public ConnStateParams()
        {}

        public ConnStateParams(Guid itemId, ConnectionPlace place, ConnectionProtocols protocol, Guid credId, int monitor, Guid tabId)
        {
            ItemId = itemId;
            Place = place;
            Protocol = protocol;
            CredId = credId;
            Monitor = monitor;
            TabId = tabId;
        }

        public ConnStateParams(ConnectionParameter param)
        {
            ItemId = param.BaseItem.ItemId;
            Place = param.ConnPlace;
            Protocol = param.ConnectionProperties.Protocol;
            // A connection with no credentials gets Guid.Empty, so it equals other credential-less
            // snapshots of the same item.
            if (param.CredentialsParameter != null)
            {
                CredId = param.CredentialsParameter.BaseItem.ItemId;
            }
            else
            {
                CredId = Guid.Empty;
            }

            Monitor = param.DisplayProperties.Monitor;
            TabId = param.TabId;

        }

        #region IComparable Members

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if (!(obj is ConnStateParams)) return false;
            else return ItemId == ((ConnStateParams)obj).ItemId && CredId == ((ConnStateParams)obj).CredId;
        }

        /// <summary>
        /// Orders by ItemId only, so different credentials on one item compare as 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            return ItemId.CompareTo(((ConnStateParams)obj).ItemId);
        }

        #endregion

        public override int GetHashCode()
        {
            // XOR of the same two ids that Equals compares keeps equal objects' hashes equal.
            return ItemId.GetHashCode() ^ CredId.GetHashCode();
        }
    }

    public enum ConnectionPlace
    {
        FullScreen = 0,
        SeparateWindow = 1,
        TabView = 2
    }

}
