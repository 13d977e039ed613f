/*
 * Exposes a single static ExtAppManager that is created on the first read of the property and
 * returned on every later read, with no way to reset it.
 */
namespace CloudAdminCommon.Access
{
    public class ExtAppManagerAccessor
    {
        #region privates
        private static ExtAppManager m_ExtAppManager;
        #endregion
        #region publics

        public static ExtAppManager ExtAppManager
        {
            get
            {
                if (m_ExtAppManager == null)
                {
                    m_ExtAppManager = new ExtAppManager();
                }

                return m_ExtAppManager;
            }
        }
        #endregion
    }
}
