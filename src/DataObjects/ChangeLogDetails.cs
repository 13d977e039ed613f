/*
 * A serializable record that pairs a resource id with a list of string parameters.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class ChangeLogDetails
    {
        public string ResourceId;
        public List<string> Parameter;
    }
}
