using System.ComponentModel;

namespace CommonHelper.Helper
{
    public static class Win32API
    {
        /// <summary>
        /// The system's message text for a Win32 error code.
        /// </summary>
        public static string FormatMessage(int errorCode)
        {
            return new Win32Exception(errorCode).Message;
        }
    }
}
