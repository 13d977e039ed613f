/*
 * Draws small icons with GDI+ shapes instead of loading them. Each property getter creates a new
 * bitmap, prepares it in CreateGraphics with antialiasing and a transparent background, draws its
 * shapes and returns it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CloudAdminResources
{
    /// <summary>The shared bitmap images, drawn on each call.</summary>
    public static class Images
    {
        /// <summary>16x16 "forbidden" sign: a red ring with a diagonal bar.</summary>
        public static Bitmap sign_forbidden16
        {
            get
            {
                // A new bitmap is made on every get, so each caller owns its copy and is
                // responsible for disposing it.
                var bitmap = new Bitmap(16, 16);
                using (Graphics g = CreateGraphics(bitmap))
                using (var pen = new Pen(Color.FromArgb(214, 40, 40), 2.5f))
                {
                    // The ring spans 2 to 14, and the 2.5 pixel pen reaches 0.75 to 15.25, inside
                    // the 16 pixel edge.
                    g.DrawEllipse(pen, 2f, 2f, 12f, 12f);
                    g.DrawLine(pen, 4.5f, 4.5f, 11.5f, 11.5f);
                }
                return bitmap;
            }
        }

        /// <summary>24x24 information sign: a white "i" on a blue disc.</summary>
        public static Bitmap information24
        {
            get
            {
                var bitmap = new Bitmap(24, 24);
                using (Graphics g = CreateGraphics(bitmap))
                using (var disc = new SolidBrush(Color.FromArgb(30, 110, 200)))
                {
                    // The disc fills 1 to 23. The dot and the 9 pixel bar are both 3 pixels wide
                    // and centred on x = 12.
                    g.FillEllipse(disc, 1f, 1f, 22f, 22f);
                    g.FillEllipse(Brushes.White, 10.5f, 5f, 3f, 3f);
                    g.FillRectangle(Brushes.White, 10.5f, 10f, 3f, 9f);
                }
                return bitmap;
            }
        }

        private static Graphics CreateGraphics(Bitmap bitmap)
        {
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Clearing to transparent leaves only the drawn shapes opaque.
            g.Clear(Color.Transparent);
            return g;
        }
    }
}
