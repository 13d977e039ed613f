/*
 * Groups an ErrorLogTypes category with a message and a stack trace string.
 */
namespace CloudAdminCommon.DataObjects
{
    public class ErrorLogDetails
    {
        public ErrorLogTypes ErrorLogType;
        public string Message;
        public string StackTrace;
    }
}
