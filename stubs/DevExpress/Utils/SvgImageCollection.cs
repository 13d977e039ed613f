// Stand-in for DevExpress.Utils.SvgImageCollection (DevExpress can't be had here): an indexed list of SVG images used as an image list.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public enum SvgImageColorizationMode { None, Default, CommonPalette, Full }

    public class SvgImageCollection : Component
    {
        private readonly List<SvgImage> images = new List<SvgImage>();

        public int Count => images.Count;
        public SvgImage this[int index] => index >= 0 && index < images.Count ? images[index] : null;
        public void Add(SvgImage image) => images.Add(image);

        /// <summary>The image at index drawn at the given size, or null for an index out of range.</summary>
        public Image GetImage(int index, Size size) => this[index]?.Render(size);
    }
}
