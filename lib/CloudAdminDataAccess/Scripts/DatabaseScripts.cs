namespace CloudAdminDataAccess.Scripts
{
    /// <summary>
    /// The scripts of each database update step, by resource name under the root namespace; each
    /// script checks what exists, so running it twice changes nothing more.
    /// </summary>
    public static class DatabaseScripts
    {
        public static readonly string[] Update2015Patch2 = { "Scripts.Update2015Patch2.sql" };
        public static readonly string[] Update2015Patch4 = { "Scripts.Update2015Patch4.sql" };
        public static readonly string[] Update2016Patch2 = { "Scripts.Update2016Patch2.sql" };
        public static readonly string[] MinorUpdate2018Patch7 = { "Scripts.MinorUpdate2018Patch7.sql" };
        public static readonly string[] Update2021Patch7 = { "Scripts.Update2021Patch7.sql" };
        public static readonly string[] Update2024Patch11 = { "Scripts.Update2024Patch11.sql" };
        public static readonly string[] Update2024Patch12 = { "Scripts.Update2024Patch12.sql" };
        public static readonly string[] UpdateStoredProc = { "Scripts.UpdateStoredProc.sql" };
    }
}
