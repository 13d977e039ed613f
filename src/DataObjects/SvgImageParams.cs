/*
 * Describes an icon that is either generated from text, colours and a font or loaded as SVG from a
 * file or a byte array. The SvgImage getter builds the image through RecreateSvgImage on first use
 * and caches it; the cache is not serialized and no setter clears it. Equals uses only Id,
 * CompareTo orders by Name then Text, and Clone copies every setting including Id, so a clone
 * equals its source.
 */
using CloudAdminCommon.Helper;
using CommonHelper;
using CommonUIHelper;
using DevExpress.Utils.Svg;
using System;
using System.Drawing;
using System.IO;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class SvgImageParams : IComparable, ICloneable
    {
        /// <summary>
        /// Each new instance gets a fresh Guid, which Equals treats as the whole identity.
        /// </summary>
        private Guid m_Id = Guid.NewGuid();
        private string m_Name = string.Empty;
        private string m_Text = "Abc";
        private string m_BgColor1 = "#4F81BD";
        private string m_BgColor2 = "#333333";
        private string m_FontName = "Arial Narrow";
        private float m_FontSize = 13;
        private string m_FontColor = "#FFFFFF";
        /// <summary>
        /// True selects the generated image; false loads SVG data instead, from bytes or from
        /// m_Filename.
        /// </summary>
        private bool m_CustomImage = true;
        private string m_Filename = string.Empty;
        /// <summary>
        /// When true, RecreateSvgImage opens m_Filename as a file path; when false, the BinaryData
        /// getter loads m_Filename through FileHelper.ReadFileResource.
        /// </summary>
        private bool m_CreateFromPath = true;
        private byte[] m_BinaryData = null;

        /// <summary>
        /// Not serialized, so after deserialization it is null and the SvgImage getter rebuilds it
        /// on first access.
        /// </summary>
        [NonSerialized]
        private SvgImage m_SvgImage = null;
        public SvgImage SvgImage
        {
            get
            {
                if (m_SvgImage == null)
                    RecreateSvgImage();
                return m_SvgImage;
            }
        }

        /// <summary>
        /// Changing Text, colours, font or file settings does not refresh a cached image; call this
        /// afterwards to rebuild it.
        /// </summary>
        public void RecreateSvgImage()
        {
            try
            {
                if (m_CustomImage)
                {
                    m_SvgImage = SvgImageCreator.CreateSvgImage(Text, CommonUIHelper.IconGenerator.ColorFromHex(BgColor1), CommonUIHelper.IconGenerator.ColorFromHex(FontColor), FontName, FontSize);
                }
                else
                {
                    SvgImage svgImage = null;

                    // Reads the field, not the BinaryData property, so no resource load happens
                    // here: with CreateFromPath false and bytes not yet read, this falls through
                    // to the Delete image.
                    if ((m_BinaryData == null) && ((m_CreateFromPath)))
                    {
                        // FileMode.Open throws when the file is missing; the catch below turns
                        // that into the Delete image.
                        FileStream fileStream = new FileStream(m_Filename, FileMode.Open);
                        svgImage = SvgImage.FromStream(fileStream);
                        fileStream.Close();
                    }
                    else if (m_BinaryData != null)
                    {
                        MemoryStream memoryStream = new MemoryStream(m_BinaryData);
                        svgImage = SvgImage.FromStream(memoryStream);
                        memoryStream.Close();
                    }
                    else
                    {
                        svgImage = CloudAdminResources.SvgImages.Delete;
                    }
                    m_SvgImage = svgImage;
                }
            }
            catch (Exception)
            {
                // Any failure while generating or loading, such as unreadable SVG data, is
                // swallowed and leaves the Delete image cached.
                m_SvgImage = CloudAdminResources.SvgImages.Delete;
            }
        }

        public SvgImageParams()
        {
        }

        public Guid Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public bool CustomImage
        {
            get
            {
                return m_CustomImage;
            }
            set
            {
                m_CustomImage = value;
            }
        }

        public string Filename
        {
            get
            {
                return m_Filename;
            }
            set
            {
                m_Filename = value;
            }
        }

        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        public string BgColor1
        {
            get
            {
                return m_BgColor1;
            }
            set
            {
                m_BgColor1 = value;
            }
        }

        public string BgColor2
        {
            get
            {
                return m_BgColor2;
            }
            set
            {
                m_BgColor2 = value;
            }
        }

        public bool CreateFromPath
        {
            get
            {
                return m_CreateFromPath;
            }
            set
            {
                m_CreateFromPath = value;
            }
        }

        public byte[] BinaryData
        {
            get
            {
                // Loads lazily only for non-path images with a filename: with CreateFromPath false
                // and Filename set, the resource is read once and cached; otherwise the stored
                // value, possibly null, is returned.
                if (m_BinaryData == null && !m_CreateFromPath && !string.IsNullOrEmpty(m_Filename))
                    m_BinaryData = FileHelper.ReadFileResource(m_Filename);

                return m_BinaryData;
            }
            set
            {
                m_BinaryData = value;
            }
        }

        /// <summary>
        /// Gets the font.
        /// </summary>
        /// <returns>Font</returns>
        public Font GetFont()
        {
            // Always builds a Regular style font from the stored name and size; any other style
            // passed to SetFont is not kept.
            FontStyle fs = FontStyle.Regular;

            return new System.Drawing.Font(m_FontName, m_FontSize, fs);
        }

        public void SetFont(Font font)
        {
            m_FontName = font.FontFamily.Name;
            m_FontSize = font.Size;
        }

        public string FontFullName
        {
            get
            {
                // With the defaults this yields "Arial Narrow; 13pt"; float.ToString uses the
                // current culture, so a size such as 10.5 may print with a comma.
                return m_FontName + "; " + m_FontSize.ToString() + "pt";
            }
        }

        public string FontName
        {
            get
            {
                return m_FontName;
            }
            set
            {
                m_FontName = value;
            }
        }

        public float FontSize
        {
            get
            {
                return m_FontSize;
            }
            set
            {
                m_FontSize = value;
            }
        }

        public string FontColor
        {
            get
            {
                return m_FontColor;
            }
            set
            {
                m_FontColor = value;
            }
        }

        #region IComparable Members

        public override bool Equals(object obj)
        {
            if (!(obj is SvgImageParams))
                return false;

            SvgImageParams iparam = obj as SvgImageParams;
            // Identity is Id alone, so instances with different names or images but the same Id
            // are equal.
            return this.Id.Equals(iparam.Id);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Orders by Name and, for equal names, by Text; e.g. ("A","x") sorts before ("A","y"), and
        /// ("B","a") after both. A non-SvgImageParams argument gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is SvgImageParams))
                return -1;

            SvgImageParams iparam = obj as SvgImageParams;
            if (this.Name.Equals(iparam.Name))
                return this.Text.CompareTo(iparam.Text);
            else
                return this.Name.CompareTo(iparam.Name);
        }

        #endregion IComparable Members

        #region ICloneable Members

        public object Clone()
        {
            SvgImageParams clone = new SvgImageParams();
            // CreateFromPath is set first so byte data is copied only for non-path images; reading
            // this.BinaryData may also load the resource into the source. The array reference is
            // shared, not duplicated.
            clone.CreateFromPath = this.CreateFromPath;
            if (!clone.CreateFromPath)
                clone.BinaryData = this.BinaryData;
            clone.BgColor1 = this.BgColor1;
            clone.BgColor2 = this.BgColor2;
            clone.CustomImage = this.CustomImage;
            clone.Filename = this.Filename;
            clone.FontColor = this.FontColor;
            clone.FontName = this.FontName;
            clone.FontSize = this.FontSize;
            // Copying Id makes the clone equal its source; the cached SvgImage is not copied, so
            // the clone builds its own on first access.
            clone.Id = this.Id;
            clone.Name = this.Name;
            clone.Text = this.Text;

            return clone;
        }

        #endregion ICloneable Members
    }
}
