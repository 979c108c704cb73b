/*
 * Deserializes an XML string into T with XmlSerializer. The reader forbids DTDs and resolves no
 * external resources.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SolreTro.Licensing
{
    public static class StringExtensions
    {
        /// <summary>
        /// Deserialize an XML string to a matching object
        /// </summary>
        public static T FromXml<T>(this string instance)
        {
            // A null string throws ArgumentNullException from StringReader.
            using (StringReader stringReader = new StringReader(instance))
            using (XmlTextReader xmlReader = new XmlTextReader(stringReader) { Namespaces = false, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // XmlSerializer wraps parse and mapping errors in InvalidOperationException.
                return (T)serializer.Deserialize(xmlReader);
            }
        }
    }
}
