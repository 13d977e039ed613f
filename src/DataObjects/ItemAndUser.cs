/*
 * A value key that joins an item id with a user id. Two keys are equal when both Guids match, and
 * the hash is consistent with that, so the key works in dictionaries and sets.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    public class ItemAndUser
    {
        public Guid ItemId;
        public Guid UserId;
        public ItemAndUser(Guid itemId, Guid userId)
        {
            this.ItemId = itemId;
            this.UserId = userId;
        }
        public override bool Equals(object obj)
        {
            if (!(obj is ItemAndUser))
                return false;
            ItemAndUser compObj;
            compObj = (ItemAndUser)obj;
            return compObj.UserId.Equals(this.UserId) && compObj.ItemId.Equals(this.ItemId);
        }
        public override int GetHashCode()
        {
            // UserId's hash is multiplied by 397 before the XOR, so swapping the two ids usually
            // changes the hash.
            return ItemId.GetHashCode() ^ (UserId.GetHashCode() * 397);
        }
    }
}
