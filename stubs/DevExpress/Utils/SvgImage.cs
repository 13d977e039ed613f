// Stand-in for DevExpress.Utils.Svg (DevExpress can't be had here): an SVG image kept as its text.
using System.IO;
using System.Text;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        private SvgImage(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                SvgText = reader.ReadToEnd();
            }
        }

        public string SvgText { get; }

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
    }
}
