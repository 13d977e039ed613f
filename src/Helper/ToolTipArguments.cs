using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Helper
{
    /// <summary>The tooltip TreeBuilder worked out for an item, reported through its background worker.</summary>
    public class ToolTipArguments
    {
        public IBaseItem BaseItem;
        public string ToolTipText = string.Empty;
    }
}
