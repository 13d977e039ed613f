// Stand-in for DevExpress.XtraEditors display controls (DevExpress can't be had here): LabelControl, SimpleButton, ListBoxControl and SvgImageBox on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Html;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// WinForms imitations of four DevExpress display controls. LabelControl measures and draws its
    /// own text with TextRenderer, taking its flags from its Appearance. It fits its size again
    /// whenever its text, appearance, auto-size mode or image options change. SimpleButton and
    /// ListBoxControl are thin subclasses, and SvgImageBox renders one SvgImage into its client
    /// area. With AllowHtmlString, tags are only stripped and break tags become new lines, whereas
    /// DevExpress renders the bold, italic, color and other formatting the tags ask for.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze }

    public class LabelControlImageOptions
    {
        private readonly Control owner;
        private SvgImage svgImage;
        private ContentAlignment alignment = ContentAlignment.MiddleCenter;

        internal LabelControlImageOptions(Control owner) { this.owner = owner; }

        public SvgImage SvgImage { get => svgImage; set { svgImage = value; Changed(); } }
        public ContentAlignment Alignment { get => alignment; set { alignment = value; Changed(); } }
        public Size SvgImageSize { get; set; } = new Size(16, 16);

        private void Changed()
        {
            if (owner.AutoSize)
                owner.Size = owner.GetPreferredSize(Size.Empty);
            owner.Invalidate();
        }
    }

    /// <summary>A label drawn with its appearance; with AllowHtmlString the tags are taken out of the text.</summary>
    public class LabelControl : Label
    {
        private static readonly Regex Tags = new Regex(@"<\s*br\s*/?\s*>|<[^>]*>", RegexOptions.IgnoreCase);
        private LabelAutoSizeMode autoSizeMode;
        private bool allowHtmlString;
        private Font baseFont;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new LabelControlImageOptions(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public LabelControlImageOptions ImageOptions { get; }
        /// <summary>
        /// Stored but never read: the image is always drawn at the left, centred vertically, unlike
        /// DevExpress, where this property puts the image above, below or beside the text.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHtmlString { get => allowHtmlString; set { allowHtmlString = value; Invalidate(); } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        private string DisplayText => allowHtmlString ? Tags.Replace(Text ?? string.Empty, m => m.Value.StartsWith("<br", StringComparison.OrdinalIgnoreCase) || m.Value.StartsWith("< br") ? "\n" : string.Empty) : Text;

        private bool Wraps => Appearance.TextOptions.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical
            || autoSizeMode == LabelAutoSizeMode.None && Height >= 2 * Font.Height;

        private TextFormatFlags Flags
        {
            get
            {
                TextFormatFlags flags = Appearance.TextOptions.GetFlags() & ~(TextFormatFlags.WordBreak | TextFormatFlags.SingleLine);
                if (Appearance.TextOptions.VAlignment == VertAlignment.Default)
                    flags = (flags & ~TextFormatFlags.VerticalCenter) | (Wraps ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                return flags | (Wraps ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine) | TextFormatFlags.NoPrefix;
            }
        }

        private int ImageWidth => ImageOptions.SvgImage != null ? ImageOptions.SvgImageSize.Width + 4 : 0;

        private void ApplyAppearance()
        {
            if (baseFont == null)
                baseFont = Font;
            Appearance.ApplyTo(this, baseFont);
            FitHeight();
            Invalidate();
        }

        private void FitHeight()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                Height = GetPreferredSize(new Size(Width, 0)).Height;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = proposedSize.Width > 0 && (Wraps || !AutoSize) ? proposedSize.Width - Padding.Horizontal - ImageWidth : int.MaxValue;
            Size text = TextRenderer.MeasureText(DisplayText ?? string.Empty, Font, new Size(Math.Max(1, width), int.MaxValue), Flags);
            int h = Math.Max(text.Height, ImageOptions.SvgImage != null ? ImageOptions.SvgImageSize.Height : 0);
            return new Size(text.Width + ImageWidth + Padding.Horizontal, h + Padding.Vertical);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Height != GetPreferredSize(new Size(Width, 0)).Height)
                BeginInvokeFit();
        }

        private void BeginInvokeFit()
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(FitHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            Image image = ImageOptions.SvgImage?.Render(ImageOptions.SvgImageSize);
            if (image != null)
            {
                e.Graphics.DrawImage(image, r.X, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
                r.X += ImageWidth;
                r.Width -= ImageWidth;
            }
            TextRenderer.DrawText(e.Graphics, DisplayText, Font, r, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
    }

    public class SimpleButton : Button
    {
        private Font baseFont;

        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            // Mono draws a button's text only where a whole line fits inside its frame: the pages' 20-pixel buttons get the room.
            Padding = new Padding(0, -2, 0, -2);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (baseFont == null)
                    baseFont = Font;
                Appearance.ApplyTo(this, baseFont);
            };
        }

        public AppearanceObject Appearance { get; }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            HtmlTemplates = new HtmlTemplateCollection();
        }

        /// <summary>Item templates by name; items are drawn as their text.</summary>
        public HtmlTemplateCollection HtmlTemplates { get; }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
    }

    /// <summary>Shows one SVG image, stretched, zoomed or at its own size.</summary>
    public class SvgImageBox : Control, ISupportInitialize
    {
        private SvgImage svgImage;
        private SvgImageSizeMode sizeMode = SvgImageSizeMode.Zoom;

        public SvgImageBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public SvgImage SvgImage { get => svgImage; set { svgImage = value; Invalidate(); } }
        public SvgImageSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Invalidate(); } }
        /// <summary>
        /// Stored but never used in painting, unlike DevExpress, where it decides whether the SVG
        /// image is recolored.
        /// </summary>
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (svgImage == null || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                return;
            Size size = ClientSize;
            if (sizeMode != SvgImageSizeMode.Stretch)
            {
                int side = Math.Min(size.Width, size.Height);
                size = sizeMode == SvgImageSizeMode.Clip ? new Size(Math.Min(32, side), Math.Min(32, side)) : new Size(side, side);
            }
            Image image = svgImage.Render(size);
            if (image != null)
                e.Graphics.DrawImage(image, (ClientSize.Width - size.Width) / 2, (ClientSize.Height - size.Height) / 2, size.Width, size.Height);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
