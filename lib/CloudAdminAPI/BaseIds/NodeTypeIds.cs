/*
 * Fixed Guids naming the kinds of tree item: BaseItem.NodeTypeId and NodeType.NodeTypeId carry
 * one, and NodeTypeScope.AppliesTo matches property pages against them.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Ids of the item kinds in the navigation tree (IBaseItem.NodeTypeId, INodeType.NodeTypeId).
    /// </summary>
    public static class NodeTypeIds
    {
        public static readonly Guid Application = new Guid("99f56a92-3182-463f-9b94-74cdebb9250b");
        /// <summary>
        /// A page whose NodeTypeIdList is empty and whose NodeTypeId is Guid.Empty applies to every
        /// kind listed here. With a list such as {Connection}, AppliesTo(page, Credential) is false
        /// even when NodeTypeId is Guid.Empty, because the list is checked first.
        /// </summary>
        public static readonly Guid Connection = new Guid("eb6264c2-e58e-4912-ba10-18cb0cc79b7a");
        public static readonly Guid Credential = new Guid("3cf176c1-bb52-4d66-b2ef-c8d2eaf013d9");
        public static readonly Guid FavoritesLink = new Guid("a53beabb-c93b-467a-b763-e8332d06c05d");
        public static readonly Guid FolderApplications = new Guid("283ed7ae-649a-49e7-9a33-bd675119a765");
        public static readonly Guid FolderConnections = new Guid("68fe43df-fde6-4f50-a7d7-dbe47d179096");
        public static readonly Guid FolderCredentials = new Guid("12d93469-c476-4e55-9643-362a2ae43dc3");
        public static readonly Guid FolderFavorites = new Guid("68ab2495-6212-4688-89c0-88f3c1c8be5c");
        public static readonly Guid FolderLink = new Guid("9dfe350f-09de-4a84-a3f0-95fd9392047e");
        public static readonly Guid Layout = new Guid("56faf889-f483-4106-b4ce-b5c11681f7a5");
        public static readonly Guid Session = new Guid("4a346a76-0ab2-4836-b58e-939a76ebdf3d");
        public static readonly Guid Settings = new Guid("57898344-e0a4-4f8e-bd46-e381ac561d3f");
        public static readonly Guid View = new Guid("45a12575-f5ef-4781-b90a-6c2bc1ba058e");
    }
}
