using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Connect options saved under a name in the connect dialog. Two are equal when their names
    /// are, so saving under a name already used replaces the older entry.
    /// </summary>
    [Serializable]
    public class MultipleConnectionOptions
    {
        public string Name = string.Empty;
        public ConnectionOptions ConnectionOptions = new ConnectionOptions();

        public override bool Equals(object obj)
        {
            MultipleConnectionOptions compObj = obj as MultipleConnectionOptions;
            return compObj != null && Name == compObj.Name;
        }
        public override int GetHashCode()
        {
            return (Name ?? string.Empty).GetHashCode();
        }
    }
}
