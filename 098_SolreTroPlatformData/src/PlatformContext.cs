/*
 * Neo4j-backed implementation of the platform context. It adds a Documents set beyond
 * IPlatformContext. Both constructors register the labels in PersistenceSettings.LabelsToExclude
 * on the base configuration after the base constructor has run.
 */
#region

using System.Data.Common;
using Neo4j.Driver;

#endregion

namespace SolreTro.Platform.Data
{
    using SolreTro.Data;
    using SolreTro.Data.Neo4jProvider;
    using SolreTro.Documents.Model;
    using SolreTro.Platform.Model;

    public class PlatformContext : Neo4jContext, IPlatformContext
    {
        public PlatformContext(string connectionString) : base(connectionString)
        {
            ApplyPersistenceExclusions();
        }

        public PlatformContext(IDriver driver, string connectionString) : base(driver, connectionString)
        {
            ApplyPersistenceExclusions();
        }

        /// <summary>
        /// Entries are appended to the configuration's existing exclusion list. A new constructor
        /// must call this too, or those labels won't be excluded.
        /// </summary>
        private void ApplyPersistenceExclusions()
        {
            // apply the configuration change
            foreach (var obj in PersistenceSettings.LabelsToExclude)
            {
                this.Configuration.LabelsToExclude.Add(obj);
            }
        }

        public IExtendedDbSet<Platform> Platforms { get; set; }

        public IExtendedDbSet<Enterprise> Enterprises { get; set; }

        public IExtendedDbSet<User> Users { get; set; }

        public IExtendedDbSet<Node> Nodes { get; set; }

        public IExtendedDbSet<ConfigurationPackage> ConfigurationPackages { get; set; }

        public IExtendedDbSet<Project> Projects { get; set; }

        /// <summary>
        /// Not part of IPlatformContext, so this set is reachable only through the concrete type.
        /// </summary>
        public IExtendedDbSet<DocumentBase> Documents { get; set; }

        public IExtendedDbSet<Metadata> Metadatas { get; set; }
    }
}
