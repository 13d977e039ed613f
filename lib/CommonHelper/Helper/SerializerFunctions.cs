using System;
using System.IO;
using System.Xml.Serialization;

namespace CommonHelper.Helper
{
    /// <summary>
    /// XmlSerializer round trip between objects and the XML strings kept in the data store.
    /// </summary>
    public static class SerializerFunctions
    {
        public static string GetXmlStringForObject(Type type, object obj)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(type).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Null for a null or empty string and for XML that does not deserialize to the type;
        /// callers treat null as "nothing stored" or skip the entry.
        /// </summary>
        public static object GetObjectFromXmlString(Type type, string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            try
            {
                using (var reader = new StringReader(xml))
                {
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
