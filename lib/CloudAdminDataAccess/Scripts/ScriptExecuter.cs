/*
 * Runs a list of SQL scripts, read from the embedded resources of another assembly, against one
 * SQL Server database. Start reads every script through ReadScript and splits each one on lines
 * that hold only GO. It then runs the batches in order on one connection built by
 * ConnectionString, inside one transaction that is committed only after the last batch. Any
 * exception, from loading a script to the commit, is stored in ExecutionException and returned as
 * ErrorDuringExecution.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CloudAdminDataAccess.Scripts
{
    /// <summary>How a script run ended; NoChangesMade is the run without an error.</summary>
    public enum ScriptExecuteResults
    {
        NoChangesMade,
        ErrorDuringExecution
    }

    /// <summary>
    /// Runs SQL scripts kept as resources (RootNamespace + script name in the assembly AssemblyName)
    /// against a SQL Server database, batch by batch ("GO" lines split a script), in one
    /// transaction: a failing batch rolls the whole run back.
    /// </summary>
    public class ScriptExecuter
    {
        public string AssemblyName { get; set; }
        public string RootNamespace { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseCreateUser { get; set; }
        public string DatabaseCreatePassword { get; set; }
        public bool TrustServerCertificate { get; set; }
        public string SPNServer { get; set; }
        public bool UseSSLEncryption { get; set; }
        public SqlAuthTypes DatabaseCreateAuth { get; set; }

        /// <summary>The names of the scripts to run, in order.</summary>
        public List<string> ExecuteScripts { get; set; } = new List<string>();

        /// <summary>The failure of the last run, if any.</summary>
        public Exception ExecutionException { get; set; }

        /// <summary>Runs ExecuteScripts, reporting the percentage done on the worker.</summary>
        public ScriptExecuteResults Start(BackgroundWorker backgroundWorker)
        {
            try
            {
                // All scripts are read and split before the connection opens, so a missing
                // resource fails the run before the database is touched. A script "A\nGO\nB\ngo"
                // splits into "A", "B" and a blank piece, and the blank piece is dropped.
                List<string> batches = ExecuteScripts.SelectMany(s => Regex.Split(ReadScript(s), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    .Where(b => b.Trim().Length > 0).ToList();
                using (var connection = new SqlConnection(ConnectionString()))
                {
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        for (int i = 0; i < batches.Count; i++)
                        {
                            // Each command must be given the transaction, because SqlClient
                            // refuses a command on a connection whose transaction it was not
                            // given.
                            using (var command = new SqlCommand(batches[i], connection, transaction))
                            {
                                command.ExecuteNonQuery();
                            }
                            // Progress counts batches, not scripts: with 3 batches the worker gets
                            // 33, 66 and 100.
                            backgroundWorker?.ReportProgress((i + 1) * 100 / batches.Count);
                        }
                        // If a batch throws, Commit is never reached, and disposing the
                        // transaction rolls back every earlier batch.
                        transaction.Commit();
                    }
                }
                return ScriptExecuteResults.NoChangesMade;
            }
            catch (Exception ex)
            {
                // The exception is kept instead of rethrown, so a caller must check the result and
                // read ExecutionException for the cause.
                ExecutionException = ex;
                return ScriptExecuteResults.ErrorDuringExecution;
            }
        }

        private string ConnectionString()
        {
            // Windows sets IntegratedSecurity, SqlServer adds the user and password below, and any
            // other SqlAuthTypes value gets neither. A null server or database name becomes an
            // empty string.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = DatabaseServer ?? string.Empty,
                InitialCatalog = DatabaseName ?? string.Empty,
                IntegratedSecurity = DatabaseCreateAuth == SqlAuthTypes.Windows,
                TrustServerCertificate = TrustServerCertificate,
                Encrypt = UseSSLEncryption
            };
            if (DatabaseCreateAuth == SqlAuthTypes.SqlServer)
            {
                builder.UserID = DatabaseCreateUser ?? string.Empty;
                builder.Password = DatabaseCreatePassword ?? string.Empty;
            }
            return builder.ConnectionString;
        }

        private string ReadScript(string script)
        {
            // AssemblyName may carry a file extension: "Setup.dll" loads the assembly named
            // "Setup".
            Assembly assembly = Assembly.Load(Path.GetFileNameWithoutExtension(AssemblyName));
            // RootNamespace and the script name are joined with nothing between them, so
            // RootNamespace must end with the separator, as in "Db.Scripts." + "Create.sql".
            using (Stream stream = assembly.GetManifestResourceStream(RootNamespace + script))
            {
                // An unknown resource name gives a null stream. The FileNotFoundException thrown
                // here is caught in Start like any batch failure.
                if (stream == null)
                {
                    throw new FileNotFoundException("The script " + script + " is not in " + AssemblyName + ".");
                }
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
