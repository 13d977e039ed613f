/*
 * Renders text as an SVG image. It fills a resource template with the escaped text, the background
 * and text colors, the font name and the font size, then loads the result through the DevExpress
 * SVG parser.
 */
using System.Text;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

using System.IO;
using System.Drawing;
using System.Globalization;
using System.Security;
using DevExpress.Utils.Drawing.Helpers;

namespace CloudAdminCommon.Helper
{
	public class SvgImageCreator
	{
        public static SvgImage CreateSvgImage(string text, Color backcolor, Color textColor, string fontName, float fontSize)
        {
            // Rebuilding the colors from their ARGB value drops any known-color name, so Name
            // gives the hex ARGB form rather than a word such as Red.
            var colBg = Color.FromArgb(backcolor.ToArgb());
            var colText = Color.FromArgb(textColor.ToArgb());

            // Invariant culture keeps a dot as the decimal separator in the font size, and
            // SecurityElement.Escape turns characters such as < and & into XML entities.
            var svgContent = string.Format(CultureInfo.InvariantCulture, Properties.Resources.CustomSvgTemplate, SecurityElement.Escape(text),
                    colBg.Name, colText.Name, fontName, fontSize);
            return SvgImage.FromStream(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(svgContent)));
        }
    }
}
