/*
 * A serializable pair made of a RemoveProperties flag, which defaults to true, and a map from role
 * Guid to a WinForms CheckState.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using CommonHelper;
using CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class AssignedMultiEditRoles
    {
        public Boolean RemoveProperties = true;
        public Helper.SerializableDictionary<Guid, CheckState> MultiEditRoles;
    }
}
