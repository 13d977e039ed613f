/*
 * Serializable find preferences: a search text that starts empty, and two integer selectors, with
 * Attribute defaulting to 2.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class FindItemsPreferences
    {
        public int InType;
        public String FindText = String.Empty;
        public int Attribute = 2;
    }
}
