/*
 * Declares an enumeration of three thumbnail sizes.
 */
namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Default underlying values follow order: Small 0, Medium 1, Large 2.
    /// </summary>
    public enum ThumbnailSize { Small, Medium, Large }
}
