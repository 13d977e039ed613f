/*
 * Pairs a public mutex with a flag requesting connection cancellation.
 */
namespace CloudAdminCommon.Helper
{
    public class SCPItem
    {
        public System.Threading.Mutex IsUsed = new System.Threading.Mutex();
        public bool NeedCancelConnection = false;
    }
}
