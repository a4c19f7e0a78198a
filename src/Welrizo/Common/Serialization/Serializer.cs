/*
 * Converts objects to and from XML with XmlSerializer, reading from a stream or a string and
 * writing to a string; each call constructs a new serializer.
 */
using System.IO;
using System.Xml.Serialization;

namespace Welrizo.Common.Serialization
{
    public static class Serializer
    {
        public static T XmlStreamToObject<T>(Stream stream)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(stream);
        }

        public static T XmlStringToObject<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes by the object's runtime type rather than T, so a derived instance passed as
        /// its base type is written with its own members; a null obj throws NullReferenceException
        /// at GetType.
        /// </summary>
        public static string ObjectToXmlString<T>(T obj)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding the
            // xsi and xsd namespace declarations to the root element.
            ns.Add("", "");

            using (StringWriter writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, obj, ns);
                return writer.ToString();
            }
        }
    }
}
