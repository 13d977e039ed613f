/*
 * Wraps Windows logon impersonation. The constructor stores credentials, and Impersonate logs on
 * through LogonUser and makes the calling thread act as that user. Undo or Dispose reverts with
 * RevertToSelf, so a using block around the impersonated work ends it reliably. Failures are added
 * to the shared message list and rethrown as exceptions.
 */
using CloudAdminAPI.Access;
using CloudAdminAPI.Helper;
using CloudAdminCommon.Access;
using Microsoft.Win32.SafeHandles;
using System;

namespace CloudAdminCommon.Helper
{
    public class ImpersonateUser : IDisposable
    {
        /// <summary>
        /// The password is left out of this text, which is written to the trace log.
        /// </summary>
        public override string ToString()
        {
            return String.Format("ImpersonateUser: {0}, Domain: {1}, IsImpersonated: {2}", m_LoginUPN, m_Domain, m_isImpersonated);
        }
        public ImpersonateUser(string strLoginUPN, string strPwd)
        {
            m_LoginUPN = strLoginUPN;
            m_Pwd = strPwd;
        }
        public ImpersonateUser(string strsAMAccountName, string strPwd, string domain)
        {
            m_LoginUPN = strsAMAccountName;
            m_Pwd = strPwd;
            m_Domain = domain;
        }
        public bool IsImpersonated
        {
            get { return m_isImpersonated; }
        }
        public void Impersonate()
        {
            // A login containing "@" is treated as a UPN that already carries its domain, so the
            // stored domain is cleared for this and every later call.
            if (m_LoginUPN.Contains("@"))
            {
                m_Domain = null;
            }
            // Calling again while impersonated does nothing; Undo must run first to impersonate
            // anew.
            if (!m_isImpersonated)
            {
                try
                {
                    SafeAccessTokenHandle token = null;
                    if (ConfigDataAccessor.ActiveLogging)
                    {
                        TraceHelper.LogTraceEntry("Impersonate user (Logon): " + ToString());
                    }
                    bool ret = NativeMethods.LogonUser(
                                 m_LoginUPN,
                                 m_Domain,
                                 m_Pwd,
                                 8,
                                 0,
                                 out token
                    );
                    // ApplicationException carries the Win32 error text; the same text is also
                    // added to the message list.
                    if (!ret)
                    {
                        MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, "LogonUser", GetWin32ErrMessage());
                        throw new ApplicationException("Error LogonUser " + GetWin32ErrMessage());
                    }
                    if (ConfigDataAccessor.ActiveLogging)
                    {
                        TraceHelper.LogTraceEntry("Impersonate user (Impersonate): " + ToString());
                    }
                    // The token handle is closed once ImpersonateLoggedOnUser returns, whether it
                    // succeeded or not.
                    using (token)
                    {
                        ret = NativeMethods.ImpersonateLoggedOnUser(token);
                        if (!ret)
                        {
                            MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, "ImpersonateLoggedOnUser", GetWin32ErrMessage());
                            throw new ApplicationException("Error ImpersonateLoggedOnUser " + GetWin32ErrMessage());
                        }
                    }
                    // Set only after both native calls succeeded, so a failed attempt leaves the
                    // flag false.
                    m_isImpersonated = true;
                }
                catch (Exception)
                {
                    // Every failure, including the exceptions thrown above, adds one more
                    // "Impersonate" message before throw rethrows the original exception.
                    MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, "Impersonate", GetWin32ErrMessage());
                    throw;
                }
            }
        }
        public void Undo()
        {
            UndoHelper();
        }
        public void Dispose()
        {
            UndoHelper();
        }

        /// <summary>
        /// RevertToSelf is called even when nothing was impersonated. Its result and any exception
        /// are ignored, and the flag is cleared in every case.
        /// </summary>
        private void UndoHelper()
        {
            try
            {
                NativeMethods.RevertToSelf();
            }
            catch (Exception)
            {
            }
            m_isImpersonated = false;
        }

        /// <summary>
        /// Falls back to code -1 and "?" when reading or formatting the error throws.
        /// </summary>
        private string GetWin32ErrMessage()
        {
            int errCode = -1;
            string msg = "?";
            try
            {
                errCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                msg = CommonHelper.Helper.Win32API.FormatMessage(errCode);
            }
            catch (Exception) { }
            return string.Format("failed with error code {0}, msg: {1}", errCode, msg);
        }
        private string m_LoginUPN = string.Empty;
        private string m_Pwd = string.Empty;
        private string m_Domain = string.Empty;
        private bool m_isImpersonated = false;
    }
}
