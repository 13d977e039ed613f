using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// A named working profile: stored property values (WorkingProfileDetails) kept per user in a
    /// list. Nothing in this library reads a member of it.
    /// </summary>
    [Serializable]
    public class WorkingProfileSettings
    {
        public string Name = string.Empty;
        public List<WorkingProfileDetails> Details = new List<WorkingProfileDetails>();
    }
}
