/*
 * The payload of a custom menu item: the control it came from, and an optional extra tag that
 * defaults to null.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    public class CustomMenuItemData
    {
        public Object? SourceControl;
        public Object? ExtraTag;
        public CustomMenuItemData(object sourceControl, Object? extraTag = null)
        {
            SourceControl = sourceControl;
            ExtraTag = extraTag;
        }
    }
}
