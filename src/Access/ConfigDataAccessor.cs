namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The program's current settings, shared by the whole process.
    /// </summary>
    public static class ConfigDataAccessor
    {
        /// <summary>Set by "/getdbversion": show the database version check.</summary>
        public static bool ShowDBVersionCheck;

        /// <summary>Schema version forced by "/setdb_scheme_version:"; -1 when not set.</summary>
        public static int SetDbSchemeVersion = -1;

        /// <summary>Stored procedure version forced by "/setdb_sp_version:"; -1 when not set.</summary>
        public static int SetDbStoredProcVersion = -1;
    }
}
