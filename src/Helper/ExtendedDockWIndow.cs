/*
 * Lets a SandDock dockable window close itself on Escape, either in any dock state or only while
 * floating, depending on two flags set by the caller; all other keys go to the base handling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TD.SandDock;
using DevComponents.DotNetBar;

namespace CloudAdminCommon.Helper
{
    public class ExtendedDockWIndow : UserDockableWindow
    {
        /// <summary>
        /// Only stored and returned by the Icon property; nothing else in this class reads it.
        /// </summary>
        private Icon m_Icon;
        private bool m_CloseOnEscapeAlways;
        private bool m_CloseOnEscapeWhenFloating;

        public Icon Icon
        {
            get { return m_Icon; }
            set
            {
                m_Icon = value;
            }
        }


        public bool CloseOnEscapeAlways
        {
            get { return m_CloseOnEscapeAlways; }
            set { m_CloseOnEscapeAlways = value; }
        }

        public bool CloseOnEscapeWhenFloating
        {
            get { return m_CloseOnEscapeWhenFloating; }
            set { m_CloseOnEscapeWhenFloating = value; }
        }


        public ExtendedDockWIndow()
        {
            this.DockSituationChanged += new EventHandler(ExtendedDockWIndow_DockSituationChanged);
        }

        private void ExtendedDockWIndow_DockSituationChanged(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The always flag overrides the dock state; with only the floating flag set, a
                // docked window ignores Escape here.
                if (m_CloseOnEscapeAlways || (m_CloseOnEscapeWhenFloating && this.DockSituation == DockSituation.Floating))
                {
                    this.Close();
                    return false;
                }
            }

            // This also handles Escape when neither close condition holds.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
