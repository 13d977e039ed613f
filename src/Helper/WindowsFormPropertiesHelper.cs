/*
 * Copies a form's window state and bounds into WindowProperties and puts the saved restored bounds
 * and state back on a form. A separate check moves a normal-state form to the primary screen when
 * no screen's working area overlaps it.
 */
using System.Windows.Forms;
using CloudAdminCommon.Config;

namespace CloudAdminCommon.Helper
{
    public static class WindowsFormPropertiesHelper
    {
        /// <summary>The form's state, position and size, and its restored position and size.</summary>
        public static WindowProperties SaveWindowProperties(Form form)
        {
            return new WindowProperties
            {
                LastState = form.WindowState,
                LastPositionX = form.Left,
                LastPositionY = form.Top,
                LastWidth = form.Width,
                LastHeight = form.Height,
                LastRestorePositionX = form.RestoreBounds.X,
                LastRestorePositionY = form.RestoreBounds.Y,
                LastRestoreWidth = form.RestoreBounds.Width,
                LastRestoreHeight = form.RestoreBounds.Height
            };
        }

        /// <summary>Gives the form (IDesktopInterface.MainWindow) the saved restored bounds and state.</summary>
        public static void LoadWindowProperties(IWin32Window window, WindowProperties props)
        {
            if (!(window is Form form) || props == null)
                return;
            // Switching to Normal first makes SetBounds set the normal-window bounds rather than
            // the size of a maximized window.
            form.WindowState = FormWindowState.Normal;
            // The restored bounds are used, so a form saved maximized still comes back to its
            // normal size when it is un-maximized.
            form.SetBounds(props.LastRestorePositionX, props.LastRestorePositionY, props.LastRestoreWidth, props.LastRestoreHeight);
            // A saved Minimized state opens as Normal, so the window is visible.
            form.WindowState = props.LastState == FormWindowState.Minimized ? FormWindowState.Normal : props.LastState;
        }

        /// <summary>Moves a form that no screen shows any more onto the primary screen.</summary>
        public static void CheckForValidScreen(IWin32Window window, WindowProperties props)
        {
            // Maximized and minimized forms are skipped, and only a normal window's bounds are
            // tested.
            if (!(window is Form form) || form.WindowState != FormWindowState.Normal)
                return;
            foreach (Screen screen in Screen.AllScreens)
            {
                // Any overlap counts, so a form showing even a few pixels on a screen stays where
                // it is.
                if (screen.WorkingArea.IntersectsWith(form.Bounds))
                    return;
            }
            // Only the location changes, so the size is kept.
            form.Location = Screen.PrimaryScreen.WorkingArea.Location;
        }
    }
}
