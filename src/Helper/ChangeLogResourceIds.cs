/*
 * Five public static string fields give each log kind its own fixed identifier text, shared by
 * every caller through the class.
 */
namespace CloudAdminCommon.Helper
{
  public static class ChangeLogResourceIds
  {
    public static string ChangeLogDelete = "ChangeLogDeleted";
    public static string ErrorLogDelete = "ErrorLogDeleted";
    public static string SecurityLogDelete = "SecurityLogDeleted";
    public static string LogbookDelete = "LogbookDeleted";
    public static string HistoryLogDelete = "HistoryLogDeleted";
  }
}
