// Stand-in for DevExpress.Utils appearance objects (DevExpress can't be had here): colours, font deltas and text options that the owning control applies to itself.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; owner.OnChanged(); } }

        /// <summary>Flags for TextRenderer built from the alignment and wrap settings.</summary>
        public TextFormatFlags GetFlags()
        {
            // Text is always cut with an ellipsis here, whereas the DevExpress TextOptions also
            // has a Trimming setting that chooses how overlong text is cut.
            var flags = TextFormatFlags.EndEllipsis;
            flags |= hAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                : hAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= vAlignment == VertAlignment.Top ? TextFormatFlags.Top
                : vAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= wordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            return flags;
        }
    }

    public class AppearanceObject
    {
        private Color backColor, backColor2, borderColor, foreColor;
        private Font font;
        private int fontSizeDelta;
        private FontStyle fontStyleDelta;
        private LinearGradientMode gradientMode;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a value changes, so the owner can repaint or re-apply.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        /// <summary>
        /// Setting BackColor, BorderColor, ForeColor or Font in this stub leaves Options untouched.
        /// In DevExpress, setting one of these also turns on the matching Use option.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; OnChanged(); } }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The font to draw with: Font (or the given base font) with the size and style deltas applied.</summary>
        public Font GetFont(Font baseFont)
        {
            Font f = font ?? baseFont ?? Control.DefaultFont;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular)
                return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta, f.Unit);
        }

        public Color GetForeColor(Color fallback) => foreColor.IsEmpty ? fallback : foreColor;
        public Color GetBackColor(Color fallback) => backColor.IsEmpty ? fallback : backColor;

        /// <summary>Fills the rectangle with BackColor, or a gradient to BackColor2 when that is set.</summary>
        public void FillBackground(Graphics g, Rectangle r, Color fallback)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            Color c1 = GetBackColor(fallback);
            if (backColor2.IsEmpty)
            {
                using (var b = new SolidBrush(c1)) g.FillRectangle(b, r);
            }
            else
            {
                using (var b = new LinearGradientBrush(r, c1, backColor2, gradientMode)) g.FillRectangle(b, r);
            }
        }

        /// <summary>Applies colours and font to a plain control; the base font is what the control had before.</summary>
        public void ApplyTo(Control c, Font baseFont)
        {
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (font != null || fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular)
                c.Font = GetFont(baseFont);
        }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
