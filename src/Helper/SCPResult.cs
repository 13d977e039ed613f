/*
 * Three possible results, Ok, OtherUser and Fail, of an SCP operation.
 */
using CloudAdminAPI.Helper;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Interfaces;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    public enum SCPResult { Ok, OtherUser, Fail }
}
