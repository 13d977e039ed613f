/*
 * Lets a client control report multi-monitor use, the remote monitor area and its form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminCommon.Interfaces
{
    public interface IClientControlMultiMonitor
    {
        bool MultiMonitor{ get; }
        Rectangle RemoteMonitorBounds { get; }
        /// <summary>
        /// Matches Control.FindForm, so a class derived from Control already provides it.
        /// </summary>
        Form FindForm();
    }
}
