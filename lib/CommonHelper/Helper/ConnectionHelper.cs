namespace CommonHelper.Helper
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// Stored connection strings are encrypted with vSecureIT2.Encrypt. Input that was not
        /// produced that way throws, and the caller reports the connection as not openable.
        /// </summary>
        public static string DecryptConnectionString(string connectionString)
        {
            return prileno.vSIT2.vSecureIT2.Decrypt(connectionString);
        }
    }
}
