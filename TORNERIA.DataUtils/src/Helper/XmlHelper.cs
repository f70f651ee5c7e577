/*
 * Converts objects to and from XML text with XmlSerializer; null or blank input gives null or
 * default(T) instead of an error.
 */
using System.IO;
using System.Xml.Serialization;

namespace TORNERIA.DataUtils.Helper
{
    /// <summary> XML 序列化助手 </summary>
    public static class XmlHelper
    {
        public static string Serialize(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            using (var writer = new StringWriter())
            {
                // Uses the runtime type, so a derived object keeps its own members; StringWriter
                // reports UTF-16, so the XML declaration says utf-16.
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(Stream stream)
        {
            // The stream is read but not closed; the caller owns it.
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        public static T Deserialize<T>(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return default;
            }

            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
