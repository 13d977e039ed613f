using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Environment data without a page: the database scheme and stored procedure versions the
    /// environment was last upgraded to.
    /// </summary>
    [Serializable]
    public class EnvironmentSettings
    {
        public int CurrentSchemeVersion = 0;
        public int CurrentStoredProcVersion = 0;
    }
}
