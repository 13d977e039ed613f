/*
 * Plain record of a window's last position, size and state, plus separate restore values. It
 * defaults to a maximized state, 800 high and 600 wide.
 */
using System.Windows.Forms;

namespace CloudAdminCommon.Config
{
    public class WindowProperties
    {
        public int LastPositionX;
        public int LastPositionY;
        public int LastRestorePositionX;
        public int LastRestorePositionY;
        public FormWindowState LastState = FormWindowState.Maximized;
        public int LastHeight = 800;
        public int LastWidth = 600;
        public int LastRestoreHeight = 800;
        public int LastRestoreWidth = 600;
    }
}
