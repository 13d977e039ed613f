// Stand-in for DevExpress docking painters and paint styles (DevExpress can't be had here): dock panel captions, floating window captions and document tabs are drawn through these overridable painters.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking.Paint;

namespace DevExpress.XtraBars.Styles
{
    public class BarManagerPaintStyle
    {
        protected DockElementsPainter fElementsPainter;

        public BarManagerPaintStyle(BarManagerPaintStyleCollection collection)
        {
            Collection = collection;
        }

        public BarManagerPaintStyleCollection Collection { get; }

        public virtual string Name => "Default";

        /// <summary>Creates the painters; called once, when they are first needed.</summary>
        protected virtual void CreatePainters()
        {
            fElementsPainter = new DockElementsPainter(this);
        }

        public DockElementsPainter ElementsPainter
        {
            get
            {
                if (fElementsPainter == null)
                    CreatePainters();
                return fElementsPainter;
            }
        }
    }

    public class SkinBarManagerPaintStyle : BarManagerPaintStyle
    {
        public SkinBarManagerPaintStyle(BarManagerPaintStyleCollection collection) : base(collection) { }

        public override string Name => "Skin";

        protected override void CreatePainters()
        {
            fElementsPainter = new DockElementsSkinPainter(this);
        }
    }

    /// <summary>The paint styles by name; Default holds the styles docking draws with.</summary>
    public class BarManagerPaintStyleCollection
    {
        private readonly List<BarManagerPaintStyle> styles = new List<BarManagerPaintStyle>();

        public static BarManagerPaintStyleCollection Default { get; } = new BarManagerPaintStyleCollection();

        public BarManagerPaintStyleCollection()
        {
            // Only the skin style is registered here, so any other name falls back to it through
            // Get. DevExpress's default collection also registers its other built-in paint styles.
            styles.Add(new SkinBarManagerPaintStyle(this));
        }

        public int Count => styles.Count;

        /// <summary>Adds a style; one with the same name is replaced.</summary>
        public void Add(BarManagerPaintStyle style)
        {
            styles.RemoveAll(s => s.Name == style.Name);
            styles.Add(style);
        }

        public BarManagerPaintStyle this[string name] => styles.Find(s => s.Name == name);

        /// <summary>The style of that name, or the skin style.</summary>
        internal BarManagerPaintStyle Get(string name) => (name == null ? null : this[name]) ?? this["Skin"] ?? styles[0];
    }
}

namespace DevExpress.XtraBars.Docking.Paint
{
    using DevExpress.XtraBars.Styles;

    public abstract class DrawArgs
    {
        protected DrawArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, Font font)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            Font = font;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        internal Font Font { get; }

        public void DrawBackground() => Appearance.FillBackground(Graphics, Bounds, SystemColors.Control);

        public void DrawString(string text, Rectangle bounds)
        {
            TextRenderer.DrawText(Graphics, text ?? string.Empty, Appearance.GetFont(Font), bounds, Appearance.GetForeColor(SystemColors.ControlText),
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }

    public class TabLayoutInfo
    {
        internal TabLayoutInfo(string text, Rectangle bounds)
        {
            TabText = text;
            Bounds = bounds;
        }

        public string TabText { get; }
        public Rectangle Bounds { get; }
    }

    public class DrawTabArgs : DrawArgs
    {
        internal DrawTabArgs(Graphics g, Rectangle bounds, Font font, string text, bool isActive, bool isVertical)
            : base(g, bounds, new AppearanceObject(), font)
        {
            IsActive = isActive;
            IsVertical = isVertical;
            TabLayout = new TabLayoutInfo(text, bounds);
        }

        public bool IsActive { get; }
        public bool IsVertical { get; }
        public TabLayoutInfo TabLayout { get; }
    }

    public class DrawWindowCaptionArgs : DrawArgs
    {
        internal DrawWindowCaptionArgs(Graphics g, Rectangle bounds, Font font, string caption, Image image, bool active)
            : base(g, bounds, new AppearanceObject(), font)
        {
            Caption = caption;
            Image = image;
            Active = active;
            int imageWidth = image != null ? 20 : 0;
            ImageBounds = image != null ? new Rectangle(bounds.X + 4, bounds.Y + (bounds.Height - 16) / 2, 16, 16) : Rectangle.Empty;
            TextBounds = new Rectangle(bounds.X + 4 + imageWidth, bounds.Y, bounds.Width - 8 - imageWidth - 20, bounds.Height);
        }

        public string Caption { get; }
        public Image Image { get; }
        public bool Active { get; }
        public Rectangle TextBounds { get; }
        public Rectangle ImageBounds { get; }
    }

    public class DrawApplicationCaptionArgs : DrawArgs
    {
        internal DrawApplicationCaptionArgs(Graphics g, Rectangle bounds, Font font, string caption)
            : base(g, bounds, new AppearanceObject(), font)
        {
            Caption = caption;
            TextBounds = new Rectangle(bounds.X + 6, bounds.Y, bounds.Width - 32, bounds.Height);
        }

        public string Caption { get; }
        public Rectangle TextBounds { get; }
    }

    public static class PaintHelper
    {
        /// <summary>The part of a tab that holds its content: the tab less its edges.</summary>
        public static Rectangle CalcTabContentBounds(DrawTabArgs tabArgs, string skinElementName) => Rectangle.Inflate(tabArgs.Bounds, -2, -2);
    }

    public class TabPanelPainter
    {
        public static int TabHorzTextIndent = 4;

        public TabPanelPainter(DockElementsPainter painter) { Painter = painter; }

        public DockElementsPainter Painter { get; }

        /// <summary>Draws one tab (its background and text).</summary>
        protected virtual void DrawTabContent(DrawTabArgs tabArgs)
        {
            tabArgs.Appearance.BackColor = tabArgs.IsActive ? SystemColors.Window : SystemColors.Control;
            tabArgs.DrawBackground();
            Rectangle r = PaintHelper.CalcTabContentBounds(tabArgs, string.Empty);
            r.X += TabHorzTextIndent;
            r.Width -= TabHorzTextIndent;
            tabArgs.DrawString(tabArgs.TabLayout.TabText, r);
        }

        internal void DrawTab(DrawTabArgs tabArgs) => DrawTabContent(tabArgs);
    }

    public class TabPanelSkinPainter : TabPanelPainter
    {
        public TabPanelSkinPainter(DockElementsPainter painter) : base(painter) { }
    }

    public class WindowPainter
    {
        public WindowPainter(DockElementsPainter painter) { Painter = painter; }

        public DockElementsPainter Painter { get; }

        public virtual void DrawWindowCaption(DrawWindowCaptionArgs e)
        {
            e.Appearance.BackColor = e.Active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption;
            e.Appearance.ForeColor = e.Active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
            e.DrawBackground();
            DrawCaptionText(e);
            DrawCaptionImage(e);
        }

        protected virtual void DrawCaptionText(DrawWindowCaptionArgs e) => e.DrawString(e.Caption, e.TextBounds);

        protected virtual void DrawCaptionImage(DrawWindowCaptionArgs e)
        {
            if (e.Image != null)
                e.Graphics.DrawImage(e.Image, e.ImageBounds);
        }
    }

    public class WindowSkinPainter : WindowPainter
    {
        public WindowSkinPainter(DockElementsPainter painter) : base(painter) { }
    }

    /// <summary>Draws the parts of docking: window captions, floating captions, tabs and borders.</summary>
    public class DockElementsPainter
    {
        protected TabPanelPainter fTabPanelPainter;
        protected WindowPainter fWindowPainter;
        private bool created;

        public DockElementsPainter(BarManagerPaintStyle paintStyle) { PaintStyle = paintStyle; }

        public BarManagerPaintStyle PaintStyle { get; }

        protected virtual void CreateElementPainters()
        {
            fTabPanelPainter = new TabPanelPainter(this);
            fWindowPainter = new WindowPainter(this);
        }

        private void EnsurePainters()
        {
            if (created)
                return;
            created = true;
            CreateElementPainters();
        }

        public TabPanelPainter TabPanelPainter { get { EnsurePainters(); return fTabPanelPainter; } }
        public WindowPainter WindowPainter { get { EnsurePainters(); return fWindowPainter; } }

        public virtual void DrawWindowCaption(DrawWindowCaptionArgs e) => WindowPainter.DrawWindowCaption(e);

        public virtual void DrawApplicationCaption(DrawApplicationCaptionArgs args)
        {
            args.Appearance.BackColor = SystemColors.ActiveCaption;
            args.Appearance.ForeColor = SystemColors.ActiveCaptionText;
            args.DrawBackground();
            args.DrawString(args.Caption, args.TextBounds);
        }

        /// <summary>Draws the active tab; other tabs go to the tab panel painter.</summary>
        protected virtual void DrawActiveTab(DrawTabArgs tabArgs) => TabPanelPainter.DrawTab(tabArgs);

        internal void DrawTab(DrawTabArgs tabArgs)
        {
            if (tabArgs.IsActive)
                DrawActiveTab(tabArgs);
            else
                TabPanelPainter.DrawTab(tabArgs);
        }

        public virtual void DrawBorder(Graphics g, Rectangle bounds) => ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
    }

    /// <summary>
    /// This skin painter and its tab and window painters add nothing to the plain ones, so tabs and
    /// captions come out in system colors. DevExpress's skin painters draw them from the current
    /// skin's elements.
    /// </summary>
    public class DockElementsSkinPainter : DockElementsPainter
    {
        public DockElementsSkinPainter(SkinBarManagerPaintStyle paintStyle) : base(paintStyle) { }

        protected override void CreateElementPainters()
        {
            fTabPanelPainter = new TabPanelSkinPainter(this);
            fWindowPainter = new WindowSkinPainter(this);
        }
    }
}
