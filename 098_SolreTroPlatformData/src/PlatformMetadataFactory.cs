/*
 * Builds platform metadata and its migration deltas. GenerateMetadata starts from a defaulted
 * Metadata, gives it a new empty Lists collection, and then has GetMetadataItems fill it. The
 * delta method concatenates platform deltas before complete-project deltas.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Migrations;

namespace SolreTro.Platform.Data
{
    using SolreTro.Platform.Model;
    using SolreTro.Project.Model.Generation;

    public class PlatformMetadataFactory : IMetadataFactory
    {
        public IMetadata GenerateMetadata()
        {
            Metadata metadata = Metadata.CreateWithDefaults();
            ((IMetadata)metadata).Lists = new List<IMetadataList>();
            GenerateMetadataItems.GetMetadataItems(metadata);
            return metadata;
        }

        public IEnumerable<ModelDelta> GenerateMetadataMigrationDeltas(IMetadata metadata)
        {
            IEnumerable<ModelDelta> platformModelDeltas = new List<ModelDelta>();

            IEnumerable<ModelDelta> completeProjectModelDeltas = new List<ModelDelta>();

            // Platform deltas are added before project deltas, and a null source is skipped rather
            // than failing.
            var ret = new List<ModelDelta>();
            if (platformModelDeltas != null)
            {
                foreach (var d in platformModelDeltas)
                {
                    ret.Add(d);
                }
            }

            if (completeProjectModelDeltas != null)
            {
                foreach (var d in completeProjectModelDeltas)
                {
                    ret.Add(d);
                }
            }

            return ret;
        }
    }
}
