// Stand-in for TD.SandDock.UserDockableWindow (SandDock can't be had here): a user control that is docked inside a parent control or floats alone in a form of its own.
using System;
using System.Windows.Forms;

namespace TD.SandDock
{
    public enum DockSituation { None, Docked, Floating }

    public class UserDockableWindow : UserControl
    {
        private DockSituation lastSituation;

        public event EventHandler DockSituationChanged;

        /// <summary>Floating while the window is the only control of a top-level form, docked in any other
        /// parent, None without one.</summary>
        public DockSituation DockSituation
        {
            get
            {
                if (Parent == null) return DockSituation.None;
                if (Parent is Form form && form.TopLevel)
                {
                    foreach (Control control in form.Controls)
                    {
                        if (control != this) return DockSituation.Docked;
                    }
                    return DockSituation.Floating;
                }
                return DockSituation.Docked;
            }
        }

        /// <summary>Takes the window off screen: it leaves its parent, and the form it floats in closes.</summary>
        public void Close()
        {
            Control parent = Parent;
            if (parent == null) return;
            bool floating = DockSituation == DockSituation.Floating;
            parent.Controls.Remove(this);
            if (floating) ((Form)parent).Close();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            DockSituation situation = DockSituation;
            if (situation == lastSituation) return;
            lastSituation = situation;
            DockSituationChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
