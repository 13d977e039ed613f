using DevExpress.XtraEditors;
using CloudAdminCommon.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI.DataObjects;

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
  /// <summary>
  /// One source node of a connection sync, a connection or a connection folder, with optional
  /// children for the recursive sync.
  /// </summary>
  public class SyncParameter
  {
    public string Name = string.Empty;
    public string Description = string.Empty;
    public string ExternalIdentifier = string.Empty;
    public string ComputerName = string.Empty;
    public string IPv4 = string.Empty;
    public List<string> AdditionalIPv4 = new List<string>();
    public string MACAddress = string.Empty;
    public string Url = string.Empty;
    public ConnectionProtocols Protocol = ConnectionProtocols.None;
    public int Port;
    public Guid ImageId = Guid.Empty;
    public Guid NodeTypeId;
    public string Custom1 = string.Empty;
    public string Custom2 = string.Empty;
    public string Custom3 = string.Empty;
    public string ConsoleIdentifier = string.Empty;
    public string HostIdentifier = string.Empty;
    public string RdpExecutablePath = string.Empty;
    public bool RdpStartProgram;
    public string RdpStartFolder = string.Empty;
    public List<SyncParameter> Childs;
  }

  /// <summary>
  /// How a sync matches and treats the existing items.
  /// </summary>
  public class SyncOptions
  {
    /// <summary>
    /// What happens to an existing item the source lacks; the order follows the delete option
    /// combo box (CredSyncHelper.SetDeleteObjectsComboBox).
    /// </summary>
    public enum SyncDeleteOptions
    {
      Delete,
      ShowIcon,
      Ignore
    }

    public SyncDeleteOptions DeleteOption = SyncDeleteOptions.Ignore;
    public bool IgnoreDestination;
    public bool SyncExternalId;
    public bool MessageImport;
    public bool ResolveCredExternal;
    public bool ExcludePersonalFolder;
    public bool ExcludePublicFolders;
    public string PersonalFolderExternalIdentifier = string.Empty;
  }

  /// <summary>
  /// Flags that select which connection and folder fields a sync is allowed to write.
  /// </summary>
  public class SyncColumns
  {
    public bool ConnectionName;
    public bool ConnectionDescription;
    public bool ConnectionDestination;
    public bool ConnectionExternalId;
    public bool ConnectionImageId;
    public bool ConnectionIpAddress;
    public bool ConnectionMACAddress;
    public bool ConnectionPort;
    public bool ConnectionProtocol;
    public bool ConnectionProtocolForNew;
    public bool ConnectionUrl;
    public bool ConnectionCustom1;
    public bool ConnectionCustom2;
    public bool ConnectionCustom3;
    public bool FolderDescription;
    public bool FolderExternalId;
    public bool RdpExecutablePath;
    public bool RdpStartProgram;
    public bool RdpFolderPath;
  }

  /// <summary>
  /// What a sync did with one item, reported through the background worker.
  /// </summary>
  public class SyncProgress
  {
    public string Action = string.Empty;
  }
}
