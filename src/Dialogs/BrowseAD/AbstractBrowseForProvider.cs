/*
 * Options for browsing the directory: which object kinds a browse returns, and which name form a
 * found security object is shown in.
 */
using CloudAdminAPI.ExceptionHandling;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Helper;
using CloudAdminCommon.User;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using static System.Windows.Forms.LinkLabel;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    public enum ADBrowseType { UserOnly, GroupOnly, UserAndGroups, Computers };
    public enum SecurityObjectDisplayType { UserPrincipalName, PreWindows2000, SamAccountNameOnly };
}
