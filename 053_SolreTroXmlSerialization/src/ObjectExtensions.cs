using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SolreTro.Xml.Serialization {
    /// <summary>
    /// Extension methods to serialize and deserializ xml.
    /// </summary>
    public static class ObjectExtensions {

        /// <summary>
        /// Serializes the instance to an xml string.
        /// </summary>
        /// <param name="instance">The instance to serialize.</param>
        /// <returns>An Xml string.</returns>
        public static string Serialize(this object instance) {

            // Rejecting null here matters because GetType below needs an instance; Clone and the
            // file overload inherit this check.
            if (instance == null) {
                throw new ArgumentNullException("instance");
            }

            // The runtime type, not the static one, drives the serializer, so a derived instance
            // passed as a base reference keeps its derived members in the XML.
            XmlSerializer xmlSerializer = new XmlSerializer(instance.GetType());
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using(var sw = new StringWriter(sb)) {
                xmlSerializer.Serialize(sw, instance);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Serializes the instance to an xml string.
        /// </summary>
        /// <param name="instance">The instance to serialize.</param>
        /// <param name="fileName">The filename to save the xml to.</param>
        /// <returns> An Xml string. </returns>
        public static string Serialize(this object instance, string fileName) {
            string xml = instance.Serialize();
            // Round-tripping through XmlDocument lets Save write the file with its own formatting;
            // the returned string is the unformatted serializer output, not the file contents.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            doc.Save(fileName);
            return xml;
        }

        /// <summary>
        /// Deserializes the Xml string into the object type.
        /// </summary>
        /// <typeparam name="T">The type to deserialize to.</typeparam>
        /// <param name="xml">The xml to deserialize.</param>
        /// <returns>An instance of the type supplied.</returns>
        public static T Deserialize<T>(this string xml) {
            return (T)xml.Deserialize(typeof(T));
        }

        /// <summary>
        /// Deserializes the Xml string into the object type.
        /// </summary>
        /// <param name="xml">The xml to deserialize.</param>
        /// <param name="type">The type to deserialize into.</param>
        /// <returns>An instance of the type supplied.</returns>
        public static object Deserialize(this string xml, Type type) {
            XmlSerializer xmlSerializer = new XmlSerializer(type);

            using (var reader = new StringReader(xml)) {
                return xmlSerializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Deserializes the Xml file into the object type.
        /// </summary>
        /// <typeparam name="T">The type to deserialize to.</typeparam>
        /// <param name="xmlFileName">The xml file name to deserialize.</param>
        /// <returns>An instance of the type supplied.</returns>
        public static T DeserializeFromFile<T>(this string xmlFileName) {

            // A missing file yields default(T), which is null for reference types, rather than an
            // exception. Callers must treat null as "no file".
            if (!File.Exists(xmlFileName)) {
                return default;
            }

            XmlDocument document = new XmlDocument();
            document.Load(xmlFileName);

            // The document is loaded and re-saved to a string before deserializing, so any
            // malformed XML fails in Load before the serializer sees it.
            using (StringWriter writer = new StringWriter()) {
                document.Save(writer);
                return writer.ToString().Deserialize<T>();
            }
        }

        /// <summary>
        /// Clones an instance using serialization
        /// </summary>
        /// <typeparam name="T">The item type.</typeparam>
        /// <param name="instance">The instance.</param>
        /// <returns>A clone of the instance.</returns>
        public static T Clone<T>(this T instance) {
            string xml = instance.Serialize();

            // Serialize wrote the XML using the runtime type, so an interface T can't be used to
            // read it back: XmlSerializer rejects interface types. The runtime type is used for
            // interface, abstract and base T alike, matching the XML root.
            Type instanceType = instance.GetType();

            return (T)xml.Deserialize(instanceType);
        }
    }
}
