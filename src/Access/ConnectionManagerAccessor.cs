/*
 * Holds one lazily created, static ConnectionManager shared by all callers.
 */
namespace CloudAdminCommon.Access
{
    public class ConnectionManagerAccessor
    {
        #region privates
        private static ConnectionManager m_ConnectionManager;
        #endregion
        #region publics

        public static ConnectionManager ConnectionManager
        {
            get
            {
                if (m_ConnectionManager == null)
                    m_ConnectionManager = new ConnectionManager();

                return m_ConnectionManager;
            }
        }

        /// <summary>
        /// Reads the field directly, so unlike the property above it never creates the instance.
        /// </summary>
        public static bool IsInitialized
        {
            get { return m_ConnectionManager != null; }
        }
        #endregion
    }
}
