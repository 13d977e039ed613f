// Stand-in for DevComponents.DotNetBar.SuperTooltip (DevComponents can't be had here): a drawn tooltip with a bold header, body and footer that AdvTree shows while the mouse is over a node.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace DevComponents.DotNetBar
{
    public enum eTooltipColor { Default, LightOrange }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            BodyImage = bodyImage;
            FooterImage = footerImage;
            Color = color;
        }

        internal string HeaderText { get; }
        internal string FooterText { get; }
        internal string BodyText { get; }
        internal Image BodyImage { get; }
        internal Image FooterImage { get; }
        internal eTooltipColor Color { get; }
    }

    public class SuperTooltip : Component
    {
        private const int Pad = 6;
        private readonly ToolTip toolTip = new ToolTip { OwnerDraw = true };
        private readonly Font font = SystemFonts.StatusFont;
        private readonly Font boldFont = new Font(SystemFonts.StatusFont, FontStyle.Bold);
        private SuperTooltipInfo shown;

        public SuperTooltip()
        {
            toolTip.Popup += (sender, e) => e.ToolTipSize = Render(null, shown);
            toolTip.Draw += (sender, e) =>
            {
                Color back = shown.Color == eTooltipColor.LightOrange ? Color.FromArgb(255, 226, 184) : SystemColors.Info;
                using (Brush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
                Render(e.Graphics, shown);
            };
        }

        /// <summary>Gives a Node the tooltip shown while the mouse is over it; null info removes it.</summary>
        public void SetSuperTooltip(object component, SuperTooltipInfo info)
        {
            if (component is Node node)
            {
                node.TooltipOwner = info == null ? null : this;
                node.TooltipInfo = info;
            }
        }

        internal void Show(SuperTooltipInfo info, Control control, Point location)
        {
            shown = info;
            toolTip.Show(string.IsNullOrEmpty(info.BodyText) ? " " : info.BodyText, control, location);
        }

        internal void Hide(Control control) => toolTip.Hide(control);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
                boldFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Lays out header, body and footer (each image left of its text) one below the other,
        /// drawing them when given a Graphics; returns the size they take.</summary>
        private Size Render(Graphics g, SuperTooltipInfo info)
        {
            int y = Pad, width = 0;
            Part(g, info.HeaderText, null, boldFont, ref y, ref width);
            Part(g, info.BodyText, info.BodyImage, font, ref y, ref width);
            Part(g, info.FooterText, info.FooterImage, font, ref y, ref width);
            return new Size(width + 2 * Pad, y);
        }

        private static void Part(Graphics g, string text, Image image, Font font, ref int y, ref int width)
        {
            if (string.IsNullOrEmpty(text) && image == null) return;
            int x = image == null ? Pad : 2 * Pad + image.Width;
            Size size = TextRenderer.MeasureText(text ?? string.Empty, font);
            if (g != null)
            {
                if (image != null) g.DrawImage(image, Pad, y);
                TextRenderer.DrawText(g, text, font, new Point(x, y), SystemColors.InfoText);
            }
            width = Math.Max(width, x - Pad + size.Width);
            y += Math.Max(size.Height, image?.Height ?? 0) + Pad;
        }
    }
}
