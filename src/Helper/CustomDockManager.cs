/*
 * Lets docked panels hide their caption bar. CustomDockManager creates CustomDockPanel instances,
 * and each panel installs a CustomDockLayout whose HasCaption is true only when the base layout
 * has a caption and the panel's ShowCaption flag is set. Toggling ShowCaption triggers a relayout
 * through the layout's LayoutChanged. After that, a caption-less floating panel in normal window
 * state skips drawing its border and resize borders, and its border bounds are no longer
 * recalculated.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraBars.Docking.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{

    public class CustomDockLayout : DockLayout
    {
        public CustomDockLayout(DockingStyle dock, DockPanel panel) : base(dock, panel)
        {
        }

        public CustomDockLayout(DockingStyle dock, Size size, DockPanel panel) : base(dock, size, panel)
        {
        }

        protected override bool HasCaption
        {
            get
            {
                bool result = base.HasCaption;
                // ShowCaption can only suppress a caption the base layout would show; it never
                // adds one.
                return (Panel as CustomDockPanel).ShowCaption && result;
            }
        }

        /// <summary>
        /// Returns null when the owning manager is not a CustomDockManager.
        /// </summary>
        public new CustomDockManager DockManager
        {
            get { return base.DockManager as CustomDockManager; }
        }

        protected override void DrawBorder(DevExpress.XtraBars.Docking.Paint.DockElementsPainter painter)
        {

            // Custom resize border only for DockPanel instances
            DockPanel panel = Panel;
            // The border is skipped only for a floating panel that is neither minimized nor
            // maximized and has no caption. Docked panels and captioned panels draw as usual.
            if (panel != null && panel.FloatForm != null && panel.FloatForm.WindowState == FormWindowState.Normal && !HasCaption)
                return;
            base.DrawBorder(painter);
        }

        // Draws border for resizing when the dock panel is floating
        protected override void DrawResizeBorders(PaintEventArgs e, Color borderColor)
        {

            // Custom resize border only for DockPanel instances
            DockPanel panel = Panel;
            if (panel != null && panel.FloatForm != null && panel.FloatForm.WindowState == FormWindowState.Normal && !HasCaption)
                return;
            base.DrawResizeBorders(e, borderColor);
        }

        // Don't use base.UpdateBorderBounds() if the caption is invisible
        protected override void UpdateBorderBounds()
        {
            if (!HasCaption)
                return;
            else
                base.UpdateBorderBounds();
        }

        // Make this method internal to invoke it from DockPanel class
        internal new void LayoutChanged()
        {
            // CustomDockPanel.ShowCaption calls this so that HasCaption and the borders are
            // re-evaluated.
            base.LayoutChanged();
        }
    }

    public class CustomDockManager : DockManager
    {
        #region Constructors
        public CustomDockManager() : base()
        {
        }
        public CustomDockManager(System.ComponentModel.IContainer container) : base(container)
        {
        }
        public CustomDockManager(ContainerControl form) : base(form)
        {
        }
        #endregion // Constructors

        /// <summary>
        /// Every panel this manager creates is a CustomDockPanel, so the layout's HasCaption can
        /// read its ShowCaption flag.
        /// </summary>
        protected override DockPanel CreateDockPanel(DockingStyle dock, bool createControlContainer)
        {
            return new CustomDockPanel(createControlContainer, dock, this);
        }
    }

    public class CustomDockPanel : DockPanel
    {
        /// <summary>
        /// The parameterless form creates a floating panel with no control container and no
        /// manager.
        /// </summary>
        public CustomDockPanel() : this(false, DockingStyle.Float, null)
        {
        }

        public bool UseCustomBackColor = false;
        public Color CustomBackColor = Color.AliceBlue;
        bool _ShowCaption = true;

        public CustomDockPanel(bool createControlContainer, DockingStyle dock, DockManager dockManager) : base(createControlContainer, dock, dockManager)
        {
            // Replaces the base layout so the caption and border rules of CustomDockLayout apply
            // to this panel.
            DockLayout = new CustomDockLayout(dock, this);
        }

        public bool ShowCaption
        {
            get
            {
                return _ShowCaption;
            }
            set
            {
                // Relayout runs only on an actual change, which avoids needless layout passes.
                if (_ShowCaption != value)
                {
                    _ShowCaption = value;
                    DockLayout.LayoutChanged();
                }
            }
        }

        /// <summary>
        /// Hides the base property behind the custom type; it returns null if a layout of another
        /// type was assigned.
        /// </summary>
        new CustomDockLayout DockLayout
        {
            get { return base.DockLayout as CustomDockLayout; }
            set { base.DockLayout = value; }
        }
    }

}
