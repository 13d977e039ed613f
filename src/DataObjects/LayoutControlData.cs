/*
 * Serializable pairing of a LayoutSaveHelper control id with that control's layout XML text.
 */
using CloudAdminCommon.Helper;
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class LayoutControlData
    {
        public LayoutSaveHelper.LayoutControlIds ControlId;
        public string LayoutXml;
    }
}
