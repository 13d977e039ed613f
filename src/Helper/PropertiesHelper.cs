using System;
using System.Collections.Generic;

namespace CloudAdminCommon.Helper
{
    public static class PropertiesHelper
    {
        /// <summary>The first data object of type t in the list, or null.</summary>
        public static object GetPropertyObjectFromList(List<object> list, Type t)
        {
            return list?.Find(o => o != null && o.GetType() == t);
        }
    }
}
