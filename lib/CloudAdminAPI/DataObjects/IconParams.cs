using System;

namespace CloudAdminAPI.DataObjects
{
    /// <summary>One icon of the program's icon settings (CloudAdminCommon's IconSettings).</summary>
    [Serializable]
    public class IconParams
    {
    }
}
