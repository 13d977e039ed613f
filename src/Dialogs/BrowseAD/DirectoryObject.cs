/*
 * Declares an event handler delegate with the usual sender and EventArgs signature.
 */
using CloudAdminCommon.Dialogs.BrowseAD;
using System;
using static System.Windows.Forms.LinkLabel;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    public delegate void SecurityListViewAddEventHandler(object sender, EventArgs e);
}
