/*
 * A plain property bag for a database script run. It carries the server and database names, the
 * creating account and its authentication type, SSL and certificate options, the SPN server, a
 * culture, and the current database and stored-procedure versions. No defaults are set, so unset
 * strings are null and unset versions are 0.
 */
using System;
using System.Globalization;
using CloudAdminDataAccess;

namespace CloudAdminCommon.DataObjects
{
    public class DatabaseScriptParameter
    {
        public String DatabaseServer { get; set; }
        public String DatabaseName { get; set; }
        public String DatabaseCreateUser { get; set; }
        public String DatabaseCreatePassword { get; set; }
        public Boolean TrustServerCertificate { get; set; }
        public Boolean UseSSLEncryption { get; set; }
        public string SPNServer { get; set; }
        public SqlAuthTypes DatabaseCreateAuth { get; set; }
        public CultureInfo CultureInfo { get; set; }
        public Int32 CurrentDatabaseVersion { get; set; }
        public Int32 CurrentStoredProcVersion { get; set; }

    }
}
