/*
 * Pairs a DevExpress SvgImage with an integer type code and a description; the description
 * defaults to an empty string when the constructor omits it.
 */
using System;
using DevExpress.Utils.Svg;

namespace CloudAdminCommon.DataObjects
{
    public class ExtendedSvgImage
    {
        public ExtendedSvgImage(int type, SvgImage svgImage, String description = "")
        {
            this.Type = type;
            this.SvgImage = svgImage;
            this.Description = description;
        }
        public int Type { get; set; }
        public SvgImage SvgImage { get; set; }
        public String Description { get; set; }
    }
}
