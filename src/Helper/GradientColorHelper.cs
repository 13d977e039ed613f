/*
 * Changes a color's brightness by going through hue, saturation and lightness. AdjustBrightness
 * reads these from System.Drawing.Color and scales the lightness. FromAhsb turns the values back
 * into RGB, keeping the alpha value.
 */
using System;
using System.Linq;

namespace CloudAdminCommon.Helper
{
    public class GradientColorHelper
    {
        static public System.Drawing.Color AdjustBrightness(System.Drawing.Color color, float factor)
        {
            // factor is clamped to 0..2; 0 gives black, 1 leaves the color unchanged, and higher
            // values lighten. Example: brightness 0.4 with factor 1.5 gives 0.6, while 0.8 with
            // factor 1.5 is capped at 1, which is white.
            factor = Math.Max(0f, Math.Min(2f, factor));

            float hue = color.GetHue();
            float sat = color.GetSaturation();
            float bright = color.GetBrightness();
            bright *= factor;
            bright = Math.Min(1.0f, bright);

            return FromAhsb(color.A, hue, sat, bright);
        }

        static public System.Drawing.Color FromAhsb(int a, float h, float s, float b)
        {
            // Hue is wrapped into range: -30 gives ((-30 % 360) + 360) % 360 = 330. Exactly 360
            // passes unchanged, gives sextant 6 and falls to the default case, which yields the
            // same red as hue 0.
            if (0 > h || 360 < h)
                h = ((h % 360) + 360) % 360;
            if (0 > s || 1 < s)
                s = Math.Max(0, Math.Min(1, s));
            if (0 > b || 1 < b)
                b = Math.Max(0, Math.Min(1, b));

            // With no saturation every channel equals the lightness, giving a grey.
            if (0 == s)
                return System.Drawing.Color.FromArgb(a, (int)(b * 255), (int)(b * 255), (int)(b * 255));

            float fMax, fMid, fMin, fFraction;
            int iSextant, iMax, iMid, iMin;

            // Computes the largest and smallest channel from lightness and saturation. Example: b
            // 0.75 and s 0.5 give fMax 0.875 and fMin 0.625; b 0.5 and s 1 give 1 and 0.
            if (0.5 < b)
            {
                fMax = b - (b * s) + s;
                fMin = b + (b * s) - s;
            }
            else
            {
                fMax = b + (b * s);
                fMin = b - (b * s);
            }

            // Each 60-degree sector fixes which channel is highest and lowest. In even sectors the
            // middle channel rises with the fraction, and in odd sectors it falls. Example: h 90
            // gives sextant 1, fraction 0.5, and fMid halfway between fMax and fMin.
            iSextant = (int)Math.Floor(h / 60f);
            fFraction = h / 60f - iSextant;
            if (0 == iSextant % 2)
                fMid = fMin + (fMax - fMin) * fFraction;
            else
                fMid = fMax - (fMax - fMin) * fFraction;

            // Casting truncates rather than rounds, so 0.999 becomes 254, not 255.
            iMax = (int)(fMax * 255);
            iMid = (int)(fMid * 255);
            iMin = (int)(fMin * 255);

            switch (iSextant)
            {
                case 0:
                    return System.Drawing.Color.FromArgb(a, iMax, iMid, iMin);
                case 1:
                    return System.Drawing.Color.FromArgb(a, iMid, iMax, iMin);
                case 2:
                    return System.Drawing.Color.FromArgb(a, iMin, iMax, iMid);
                case 3:
                    return System.Drawing.Color.FromArgb(a, iMin, iMid, iMax);
                case 4:
                    return System.Drawing.Color.FromArgb(a, iMid, iMin, iMax);
                default:
                    return System.Drawing.Color.FromArgb(a, iMax, iMin, iMid);
            }
        }
    }
}
