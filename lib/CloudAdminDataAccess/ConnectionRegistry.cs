using System;
using CloudAdminAPI.DataObjects;
using CloudAdminDataAccess.DataProviders.Protocol;
using CloudAdminDataAccess.ExceptionObjects;
using CloudAdminDataAccess.Providers;

namespace CloudAdminDataAccess.ConnectionRegistry
{
    /// <summary>
    /// Records in the store which user has an item connected (its item state), so every client
    /// shows it; a lock the user holds stays, as locked and connected.
    /// </summary>
    public static class ConnectionRegistry
    {
        public static void Register(IDataAccessor data, Guid itemId, StoreUser user)
        {
            if (data.BaseItemGet(itemId, Guid.Empty) == null)
                throw new ItemNotFoundException(itemId);
            ItemStateProperties state = data.ItemStateGet(itemId);
            bool locked = state != null && state.UserId == user.Id && state.StateType != CloudAdminAPI.BaseIds.ItemStateTypes.Connected;
            data.ItemStateSet(itemId, new ItemStateProperties
            {
                StateType = locked ? CloudAdminAPI.BaseIds.ItemStateTypes.LockedAndConnected : CloudAdminAPI.BaseIds.ItemStateTypes.Connected,
                UserId = user.Id,
                UserName = user.Name
            });
        }

        /// <summary>Clears the user's connected state of the item; a lock the user holds stays.</summary>
        public static void Unregister(IDataAccessor data, Guid itemId, StoreUser user)
        {
            ItemStateProperties state = data.ItemStateGet(itemId);
            if (state == null || state.UserId != user.Id)
                return;
            if (state.StateType == CloudAdminAPI.BaseIds.ItemStateTypes.LockedAndConnected)
                data.ItemStateSet(itemId, new ItemStateProperties { StateType = CloudAdminAPI.BaseIds.ItemStateTypes.Locked, UserId = user.Id, UserName = user.Name });
            else if (state.StateType == CloudAdminAPI.BaseIds.ItemStateTypes.Connected)
                data.ItemStateSet(itemId, null);
        }
    }
}

namespace CloudAdminDataAccess.DataProviders.Protocol
{
    /// <summary>Holds the namespace that ConnectionManager names.</summary>
    public class ProtocolConnectionEntry
    {
    }
}

namespace CloudAdminDataAccess.ExceptionObjects
{
    /// <summary>The store holds no item with the id.</summary>
    public class ItemNotFoundException : Exception
    {
        public ItemNotFoundException(Guid itemId) : base("Item not found: " + itemId) { }
    }
}

namespace CloudAdminDataAccess.Providers
{
    /// <summary>The signed-in user on whose behalf the store is written.</summary>
    public class StoreUser
    {
        public Guid Id { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
