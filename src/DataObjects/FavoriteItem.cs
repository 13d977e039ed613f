/*
 * Serializable record placing an item in a user's favorites tree by Guids, with a parent, an order
 * number and a sort flag.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class FavoriteItem
    {
        public Guid FavoriteId;
        public Guid UserId;
        public Guid ParentFavoriteId;
        public Guid ItemId;
        public int OrderNum;
        public bool Sort;
    }
}
