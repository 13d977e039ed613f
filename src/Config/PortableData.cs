/*
 * Keeps string settings as attributes of a PortableVersion element in an XML file: portable.xml by
 * default, in PortableFileDestinationPath or the application startup folder. UserPortableData is
 * built lazily on first access. With loadData true it comes from LoadData, otherwise it starts
 * empty. SetValue writes each change into the cached XmlDocument and into the hashtable, then
 * saves the whole document. Reads go only through the hashtable, so file edits made after the
 * first load are not seen.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CloudAdminAPI.Access;
using CloudAdminCommon.Properties;
using CommonHelper.Helper;

namespace CloudAdminCommon.Config
{
    public class PortableData
    {
        #region Constructor

        public PortableData(bool loadData)
        {
            m_LoadData = loadData;
        }

        #endregion

        #region Properties

        public string PortableFileName
        {
            get
            {
                // An empty destination falls back to the startup folder, giving a path of the form
                // <startup folder>\portable.xml.
                if (string.IsNullOrEmpty(PortableFileDestinationPath))
                {
                    return Path.Combine(Application.StartupPath, DefaultPortableFileName);
                }

                return Path.Combine(PortableFileDestinationPath, DefaultPortableFileName);
            }
        }

        public Hashtable UserPortableData
        {
            get
            {
                // Built once per instance. Assigning null through the setter makes the next read
                // build it again.
                if (m_Data == null)
                {
                    if (m_LoadData)
                    {
                        m_Data = LoadData();
                    }
                    else
                    {
                        m_Data = new Hashtable();
                    }
                }
                return m_Data;
            }
            set { m_Data = value; }
        }

        #endregion

        #region Data

        public string DefaultPortableFileName = "portable.xml";
        public string PortableFileDestinationPath = string.Empty;
        private Hashtable m_Data;
        private XmlDocument PortableXmlData;
        private readonly bool m_LoadData;

        #endregion

        #region Methods

        public string GetValueAsString(string key, string defaultValue)
        {
            try
            {
                // Any exception, including the one from a null key or from a failing first load,
                // returns the default instead of propagating.
                if (UserPortableData.ContainsKey(key.ToString()))
                {
                    return Convert.ToString(UserPortableData[key.ToString()]);
                }
            }
            catch (Exception)
            {
                return defaultValue;
            }

            return defaultValue;
        }

        public string GetValueAsString(string key)
        {
            return GetValueAsString(key, string.Empty);
        }

        public Hashtable LoadData()
        {
            try
            {
                // The document is parsed once per instance and reused afterwards. A missing file
                // leaves an empty document with no root element.
                if (PortableXmlData == null)
                {
                    PortableXmlData = new XmlDocument();
                    var portFile = new FileInfo(PortableFileName);
                    if (portFile.Exists)
                    {
                        PortableXmlData.Load(PortableFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read failure the error is reported and the application is asked to exit,
                // but a table is still built from whatever the document holds.
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, Resources.PortableVersion_ErrorReadingValues, ex);
                DesktopAccessor.DesktopInterface.ExitApp();
                return LoadValuesFromXml(PortableXmlData);
            }

            return LoadValuesFromXml(PortableXmlData);
        }

        private Hashtable LoadValuesFromXml(XmlDocument xmlDoc)
        {
            var retVal = new Hashtable();
            // Items live on a PortableVersion child of the root element. An empty document has no
            // root, so both lookups give null and an empty table is returned.
            XmlNode itemsNode = xmlDoc.DocumentElement?["PortableVersion"];
            if (itemsNode == null)
            {
                // The added child exists only in memory until a later SetValue saves the document.
                itemsNode = xmlDoc.DocumentElement?.AppendChild(xmlDoc.CreateElement("PortableVersion"));
            }

            if (itemsNode == null)
            {
                return retVal;
            }

            foreach (XmlAttribute attrib in itemsNode.Attributes)
            {
                if (!retVal.Contains(attrib.Name))
                {
                    retVal.Add(attrib.Name, attrib.Value);
                }
            }

            return retVal;
        }

        public bool SetValue(string key, string val)
        {
            return SetValue(UserPortableData, key, val);
        }

        public bool SetValue(Hashtable hash, string key, string val)
        {
            try
            {
                // A fresh document gets a declaration and a root named PortableVersion. The lookup
                // below then adds the items element as its child, producing the
                // PortableVersion/PortableVersion layout that LoadValuesFromXml reads.
                if (PortableXmlData == null)
                {
                    PortableXmlData = new XmlDocument();
                    // Save follows this declaration, so files written from a fresh document are
                    // encoded as UTF-16.
                    PortableXmlData.AppendChild(PortableXmlData.CreateXmlDeclaration("1.0", "utf-16", null));
                    PortableXmlData.AppendChild(PortableXmlData.CreateElement("PortableVersion"));
                }

                XmlNode itemsNode = PortableXmlData.DocumentElement?["PortableVersion"];
                if (itemsNode == null)
                {
                    itemsNode = PortableXmlData.DocumentElement?.AppendChild(PortableXmlData.CreateElement("PortableVersion"));
                }

                // A new key becomes a new attribute, and an existing key has its attribute value
                // overwritten.
                if (itemsNode.Attributes[key] == null)
                {
                    XmlAttribute tbxAuth = PortableXmlData.CreateAttribute(key);
                    tbxAuth.Value = val;
                    itemsNode.Attributes.Append(tbxAuth);
                }
                else
                {
                    itemsNode.Attributes[key.ToString(CultureInfo.InvariantCulture)].Value = val;
                }

                // The one-argument overload passes UserPortableData here, keeping the table in
                // step with the XML.
                if (hash.ContainsKey(key))
                {
                    hash[key] = val;
                }
                else
                {
                    hash.Add(key, val);
                }

                Files.GetDirectoryFromPath(PortableFileName);
                var file = new FileInfo(PortableFileName);
                var dir = file.Directory;
                // Creates the target folder if it is missing, so saving to a new destination path
                // does not fail for that reason.
                if (dir != null && !dir.Exists)
                {
                    dir.Create();
                }
                // Each call rewrites the whole file, so ten SetValue calls mean ten full saves.
                PortableXmlData.Save(PortableFileName);
            }
            catch (Exception ex)
            {
                // Failures are reported and signalled by false. The document and table may already
                // hold the new value even though the save failed.
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, Resources.PortableVersion_ErrorWritingValues, ex);
                return false;
            }
            return true;
        }

        #endregion
    }
}
