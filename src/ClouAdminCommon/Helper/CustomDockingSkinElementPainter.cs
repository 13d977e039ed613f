/*
 * Replaces DevExpress skin painting of docking elements with fixed gradient colors.
 * CustomDockingSkinElementPainter paints active tabs red to white in bold and the application
 * caption pink to cornsilk. It then swaps its tab panel and window painters for the two subclasses
 * below, passing itself to each. The tab panel painter draws inactive tabs powder blue to blue,
 * and the window painter fills window captions light green to green.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Styles;
using System.Drawing;

namespace ClouAdminCommon.Helper
{
    public class CustomDockingSkinElementPainter : DockElementsSkinPainter
    {
        public CustomDockingSkinElementPainter(SkinBarManagerPaintStyle paintStyle)
            : base(paintStyle)
        {

        }

        /// <summary>
        /// The appearance is set before DrawBackground and DrawString so both use the gradient and
        /// bold font. Text bounds start from the skin tab header's content area, then lose the
        /// horizontal text indent at the head and one pixel at the tail.
        /// </summary>
        protected override void DrawActiveTab(DrawTabArgs tabArgs)
        {
            tabArgs.Appearance.BackColor = Color.Red;
            tabArgs.Appearance.BackColor2 = Color.White;
            tabArgs.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabArgs.Appearance.FontStyleDelta = FontStyle.Bold;

            tabArgs.DrawBackground();
            DirectionRectangle rect = new DirectionRectangle(PaintHelper.CalcTabContentBounds(tabArgs, DockingSkins.SkinTabHeader), !tabArgs.IsVertical);
            rect.CutFromHead(TabPanelPainter.TabHorzTextIndent);
            rect.CutFromTail(1);
            tabArgs.DrawString(tabArgs.TabLayout.TabText, rect.Bounds);
        }
        /// <summary>
        /// Only delegates to the base, so caption colors come from CustomDockingWindowSkinPainter.
        /// </summary>
        public override void DrawWindowCaption(DrawWindowCaptionArgs e)
        {
            base.DrawWindowCaption(e);
        }

        /// <summary>
        /// Fills a vertical pink-to-cornsilk gradient, then draws the caption text inside
        /// TextBounds, with no caption image.
        /// </summary>
        public override void DrawApplicationCaption(DrawApplicationCaptionArgs args)
        {
            args.Appearance.BackColor = Color.Pink;
            args.Appearance.BackColor2 = Color.Cornsilk;
            args.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            args.DrawBackground();
            args.DrawString(args.Caption, args.TextBounds);
        }

        /// <summary>
        /// The base creates the default painters first, and the two fields are then overwritten
        /// with the custom subclasses.
        /// </summary>
        protected override void CreateElementPainters()
        {
            base.CreateElementPainters();
            fTabPanelPainter = new CustomDockingTabPanelSkinPainter(this);
            fWindowPainter = new CustomDockingWindowSkinPainter(this);
        }
    }

    public class CustomDockingTabPanelSkinPainter : TabPanelSkinPainter
    {
        public CustomDockingTabPanelSkinPainter(DockElementsSkinPainter painter) : base(painter) { }

        /// <summary>
        /// Active tabs keep the base skin drawing. Inactive tabs reuse DrawActiveTab's text layout
        /// with their own gradient and no bold.
        /// </summary>
        protected override void DrawTabContent(DrawTabArgs tabArgs)
        {
            if (tabArgs.IsActive)
            {
                base.DrawTabContent(tabArgs);
            }
            else
            {
                tabArgs.Appearance.BackColor = Color.PowderBlue;
                tabArgs.Appearance.BackColor2 = Color.Blue;
                tabArgs.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

                tabArgs.DrawBackground();
                DirectionRectangle rect = new DirectionRectangle(PaintHelper.CalcTabContentBounds(tabArgs, DockingSkins.SkinTabHeader), !tabArgs.IsVertical);
                rect.CutFromHead(TabHorzTextIndent);
                rect.CutFromTail(1);
                tabArgs.DrawString(tabArgs.TabLayout.TabText, rect.Bounds);
            }
        }
    }
    public class CustomDockingWindowSkinPainter : WindowSkinPainter
    {
        public CustomDockingWindowSkinPainter(DockElementsSkinPainter painter)
            : base(painter)
        { }

        /// <summary>
        /// No GradientMode is set here, so the mode the appearance already carries applies. The
        /// text and then the image are drawn over the filled background.
        /// </summary>
        public override void DrawWindowCaption(DrawWindowCaptionArgs e)
        {
            e.Appearance.BackColor = Color.LightGreen;
            e.Appearance.BackColor2 = Color.Green;
            e.DrawBackground();
            DrawCaptionText(e);
            DrawCaptionImage(e);
        }
    }
}
