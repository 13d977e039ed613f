using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Per-user data kept between sessions that has no settings page: the saved connect options
    /// (newest first) and the last used credentials.
    /// </summary>
    [Serializable]
    public class InternalSettings
    {
        public List<MultipleConnectionOptions> MultipleConnectionOptions = new List<MultipleConnectionOptions>();
        public List<LastUsedCredsParameter> LastUsedCredsItems = new List<LastUsedCredsParameter>();
    }
}
