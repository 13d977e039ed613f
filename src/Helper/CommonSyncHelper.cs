using DevExpress.XtraEditors;
using CloudAdminCommon.Properties;
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
  public class CommonSyncHelper
  {
    /// <summary>
    /// DateTime.MinValue means no sync is known and shows the "unknown" text instead of a date.
    /// </summary>
    public static void SetLastSyncLabel(LabelControl syncLabel, DateTime utc)
    {
      if (utc.Equals(DateTime.MinValue))
      {
        syncLabel.Text = string.Format(Resources.LastSyncLabel, Resources.LastSyncUnknown);
        return;
      }

      // The value is treated as UTC and shown in the machine's local time and short date and time
      // formats.
      DateTime date = utc.ToLocalTime();
      syncLabel.Text = string.Format(Resources.LastSyncLabel, date.ToShortDateString() + " - " + date.ToShortTimeString());
    }
  }
}
