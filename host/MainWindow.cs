using System.Drawing;
using System.Windows.Forms;
using CloudAdminCommon.Helper;

namespace CloudAdminHost
{
    /// <summary>
    /// The host's main window.
    /// </summary>
    public class MainWindow : Form
    {
        public MainWindow(CmdLineArguments arguments)
        {
            Arguments = arguments;
            Text = "CloudAdmin";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public CmdLineArguments Arguments { get; }
    }
}
