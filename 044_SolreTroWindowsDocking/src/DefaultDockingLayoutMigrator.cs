using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace SolreTro.Windows.Docking
{
    /// <summary>
    /// Upgrades saved layout XML by running each registered XPath selection and applying its
    /// handler to every matching node; with no handlers registered, nothing is reported as needing
    /// migration.
    /// </summary>
    public class DefaultDockingLayoutMigrator : IDockingLayoutMigrator
    {
        public const string SerializationTagMigrationXPath = @"//*[@SerializationTag]";

        /// <summary>
        /// A list of migrations that are relative to a specific version. Key is the version, value is a migration action
        /// for the version which will modify the xml if any of the nodes exist, if the key is null then it applies to all
        /// versions.
        /// XPath will select a list of nodes based on what was supplied in this list, those nodes will apply the version
        /// migration changes which will change details on the xml.
        /// </summary>
        protected static IList<(string XpathSelection, Action<XmlNode> VersionMigration)> MigrationHandlers
        {
            get { return migrationHandlers; }
        }

        //List of Migration Handlers
        //XPath, Version Migration
        private static readonly IList<(string XpathSelection, Action<XmlNode> VersionMigration)> migrationHandlers = new List<(string XpathSelection, Action<XmlNode> VersionMigration)>()
            {
            };
        
        /// <summary>
        /// True only when at least one handler's XPath matches a node, so an empty handler list
        /// never triggers a backup or rewrite.
        /// </summary>
        public virtual bool CheckForMigration(string originalLayoutText)
        {
            return GetAffectedNodes(originalLayoutText).Any(item => item.Count > 0);
        }

        /// <summary>
        /// Handlers run in list order against the same document, so a later handler sees the
        /// changes made by earlier ones.
        /// </summary>
        public virtual string Migrate(string originalLayoutText)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(originalLayoutText);

            foreach(var (xPathMatch, versionMigration) in MigrationHandlers)
            {
                XmlNodeList xmlNodes = xmlDocument.SelectNodes(xPathMatch);

                if (xmlNodes.Count > 0)
                {
                    foreach (XmlNode node in xmlNodes)
                    {
                        versionMigration(node);
                    }
                }
            }

            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// Returns one node list per handler, in handler order; throws if the text is not
        /// well-formed XML.
        /// </summary>
        protected static XmlNodeList[] GetAffectedNodes(string originalLayoutText)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(originalLayoutText);

            return MigrationHandlers.Select(item => xmlDocument.SelectNodes(item.XpathSelection)).ToArray();
        }
        #region Xml Convenience methods

        /// <summary>
        /// Appends a new attribute; setting one that already exists replaces its value rather than
        /// adding a duplicate.
        /// </summary>
        protected static void AddAttribute(XmlNode node, string attributeName, string attributeValue)
        {
            var attribute = node.OwnerDocument.CreateAttribute(attributeName);
            attribute.Value = attributeValue;

            node.Attributes.Append(attribute);
        }

        /// <summary>
        /// Only changes an attribute already present; when the attribute is missing, the node is
        /// left untouched.
        /// </summary>
        protected static void SetAttribute(XmlNode node, string attributeName, string attributeValue)
        {
            var attribute = node.Attributes[attributeName];

            if(attribute != null)
            {
                attribute.Value = attributeValue;
            }
        }
        #endregion
    }
}
