// Stand-in for DevExpress.Utils.Svg (DevExpress can't be had here): an SVG image kept as its text, drawn to bitmaps with the Svg library.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        private readonly Dictionary<Size, Image> rendered = new Dictionary<Size, Image>();
        private global::Svg.SvgDocument document;

        private SvgImage(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                SvgText = reader.ReadToEnd();
            }
        }

        public string SvgText { get; }

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);

        /// <summary>The image drawn at the given size (kept per size); null if the text is no SVG it can draw.</summary>
        public Image Render(Size size)
        {
            if (size.Width <= 0 || size.Height <= 0)
                return null;
            if (rendered.TryGetValue(size, out Image image))
                return image;
            try
            {
                if (document == null)
                    document = global::Svg.SvgDocument.FromSvg<global::Svg.SvgDocument>(SvgText);
                image = document.Draw(size.Width, size.Height);
            }
            catch (System.Exception)
            {
                image = null;
            }
            rendered[size] = image;
            return image;
        }
    }
}
