using System;
using System.Drawing;

namespace CommonUIHelper
{
    /// <summary>
    /// Colours of generated icons are stored as HTML hex strings.
    /// </summary>
    public static class IconGenerator
    {
        /// <summary>
        /// "#RRGGBB" (opaque) or "#AARRGGBB"; the "#" is optional.
        /// </summary>
        public static Color ColorFromHex(string hex)
        {
            string digits = hex.Trim().TrimStart('#');
            uint value = Convert.ToUInt32(digits, 16);
            return Color.FromArgb(unchecked((int)(digits.Length <= 6 ? value | 0xFF000000 : value)));
        }

        /// <summary>
        /// "#RRGGBB" (the alpha is dropped).
        /// </summary>
        public static string ColorToHex(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
