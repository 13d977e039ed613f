/*
 * Tests SQL Server connectivity for a WinForms caller and reports the outcome as a
 * ConnectionCheckResults value instead of throwing. Each check shows the wait cursor and opens a
 * connection. It can then reopen the connection against a named database and run a stored
 * procedure. A finally block closes the connection and restores the default cursor. Most failures
 * also hand back the caught exception through the ref argument.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
	public class SqlHelper
	{

		public enum ConnectionCheckResults
		{
			CouldNotOpen,
			ConnectionOk,
			DatabaseExists,
			DatabaseNotExists,
			NoStoredProcAccess
		}

		static public ConnectionCheckResults CheckConnectionString(string server, string initialDatabase, string username, string password, bool integrated, string storedProcCall, ref Exception ex)
		{
			// Shorthand with no encryption and a timeout of 0, which leaves the builder's default
			// connect timeout in place.
			return CheckConnectionString(server, initialDatabase, username, password, integrated, false, 0, string.Empty, storedProcCall, ref ex);
		}

		static public ConnectionCheckResults CheckConnectionString(string server, string initialDatabase, string username, string password, bool integrated, bool encrypted, int timeout, string failoverPartner, string storedProcCall, ref Exception ex)
		{
			SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
			sb.DataSource = server;
			sb.IntegratedSecurity = integrated;
			// Credentials are set only for SQL authentication; with integrated security the
			// username and password are ignored.
			if (!integrated)
			{
				sb.UserID = username;
				sb.Password = password;
			}

			if (encrypted)
				sb.Encrypt = true;
			if (timeout > 0)
				sb.ConnectTimeout = timeout;

			SqlConnection sqlConn = null;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				sqlConn = new SqlConnection(sb.ConnectionString);
				sqlConn.Open();

				// The first open proves the server and login work without a catalog. The
				// connection is then closed and reopened with InitialCatalog set, so any failure
				// at this stage is reported as DatabaseNotExists and leaves ex untouched.
				if (!string.IsNullOrEmpty(initialDatabase))
				{
					try
					{
						sqlConn.Close();

						sb.InitialCatalog = initialDatabase;
						sqlConn = new SqlConnection(sb.ConnectionString);
						sqlConn.Open();

						// The stored procedure is only tried when a database was given; any
						// failure running it yields NoStoredProcAccess with its exception in ex.
						if (!string.IsNullOrEmpty(storedProcCall))
						{
							try
							{
								SqlCommand cmd = new SqlCommand();
								cmd.Connection = sqlConn;
								cmd.CommandText = storedProcCall;
								cmd.CommandType = System.Data.CommandType.StoredProcedure;
								cmd.ExecuteNonQuery();
                            }
							catch (Exception ex2)
							{
								ex = ex2;
								return ConnectionCheckResults.NoStoredProcAccess;
							}
						}
					}
					catch (Exception)
					{
						return ConnectionCheckResults.DatabaseNotExists;
					}
					return ConnectionCheckResults.DatabaseExists;
				}

				return ConnectionCheckResults.ConnectionOk;
			}
			catch (Exception ex3)
			{
				ex = ex3;
				return ConnectionCheckResults.CouldNotOpen;
			}
			finally
			{
				if (sqlConn != null)
					sqlConn.Close();
				Cursor.Current = Cursors.Default;
			}

		}


		static public ConnectionCheckResults CheckConnectionString(string connectionString, string storedProcCall, ref Exception ex)
		{
			SqlConnection sqlConn = null;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Decryption runs inside the try, so a string that cannot be decrypted is reported
				// as CouldNotOpen, just like a failed open.
				sqlConn = new SqlConnection(CommonHelper.Helper.ConnectionHelper.DecryptConnectionString(connectionString));
				sqlConn.Open();

				if (!string.IsNullOrEmpty(storedProcCall))
				{
					try
					{
						SqlCommand cmd = new SqlCommand();
						cmd.Connection = sqlConn;
						cmd.CommandText = storedProcCall;
						cmd.CommandType = System.Data.CommandType.StoredProcedure;
						cmd.ExecuteNonQuery();
					}
					catch (Exception ex2)
					{
						ex = ex2;
						return ConnectionCheckResults.NoStoredProcAccess;
					}
				}

				return ConnectionCheckResults.ConnectionOk;
			}
			catch (Exception ex3)
			{
				ex = ex3;
				return ConnectionCheckResults.CouldNotOpen;
			}
			finally
			{
				if (sqlConn != null)
					sqlConn.Close();
				Cursor.Current = Cursors.Default;
			}

		}


	}
}
