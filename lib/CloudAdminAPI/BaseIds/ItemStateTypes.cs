/*
 * Fixed Guids telling the kinds of item state apart; ItemStateProperties.StateType holds one of
 * them.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Kinds of item state (ItemStateProperties.StateType).
    /// </summary>
    public static class ItemStateTypes
    {
        public static readonly Guid Connected = new Guid("aeefa7c0-7d62-4c50-8a4c-443db33ec8d5");
        public static readonly Guid Locked = new Guid("142c7a8f-c6a7-440c-b019-4050f9c6621f");
        /// <summary>
        /// Both states at once get their own id, because Guids cannot be combined like flags; a
        /// check for Locked alone does not match this value.
        /// </summary>
        public static readonly Guid LockedAndConnected = new Guid("4b0b11f4-5045-42ca-9909-26c285b6ccc7");
    }
}
