/*
 * Both methods return their argument unchanged, so any string, including null, round-trips
 * exactly.
 */
namespace CloudAdminCommon.Helper
{
    public class EncryptionHelper
    {
        public string DecryptPassword(string pwd)
        {
            return pwd;
        }

        public string EncryptPassword(string pwd)
        {
            return pwd;
        }
    }
}
