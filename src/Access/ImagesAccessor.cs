using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using CloudAdminAPI.Interfaces;
using DevExpress.Utils.Svg;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The images that the plug-ins register (IPlugInImages), looked up by image id.
    /// </summary>
    public static class ImagesAccessor
    {
        private static readonly List<IBaseImage> s_Images = new List<IBaseImage>();
        private static readonly Dictionary<Guid, string> s_ImageTypes = new Dictionary<Guid, string>();

        /// <summary>
        /// Adds the images of a plug-in; Type in FillImageDataTable names the plug-in's assembly.
        /// </summary>
        public static void Register(IPlugInImages plugIn)
        {
            string type = plugIn.GetType().Assembly.GetName().Name;
            foreach (IBaseImage image in plugIn.GetPlugInImages())
            {
                s_Images.Add(image);
                s_ImageTypes[image.ImageId] = type;
            }
        }

        /// <summary>The SVG image with this id, or null; of two with the id the later registered (a custom icon that took an image's id).</summary>
        public static SvgImage GetSvgImage(Guid imageId)
        {
            return s_Images.FindLast(i => i.ImageId == imageId)?.SvgImage;
        }

        /// <summary>The image drawn at size x size pixels, or null when the id is unknown.</summary>
        public static Image GetImage(Guid imageId, int size)
        {
            return GetSvgImage(imageId)?.Render(new Size(size, size));
        }

        /// <summary>The image, else the image of defaultImageId (e.g. the node type's).</summary>
        public static Image GetImage(Guid imageId, int size, Guid defaultImageId)
        {
            return GetImage(imageId, size) ?? GetImage(defaultImageId, size);
        }

        public static Image GetImage16(Guid imageId)
        {
            return GetImage(imageId, 16);
        }

        /// <summary>
        /// A table of every registered image for image pickers: Id, Name, Type and Image (the SVG).
        /// </summary>
        public static DataTable FillImageDataTable()
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(Guid));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Type", typeof(string));
            table.Columns.Add("Image", typeof(SvgImage));
            foreach (IBaseImage image in s_Images)
            {
                table.Rows.Add(image.ImageId, image.Name, s_ImageTypes[image.ImageId], image.SvgImage);
            }
            return table;
        }
    }
}
