/*
 * Builds a metadata object, and computes migration deltas for a given one.
 */
using System.Collections.Generic;
using SolreTro.DataTypes.Migrations;

namespace SolreTro.DataTypes
{
    public interface IMetadataFactory
    {
        IMetadata GenerateMetadata();

        IEnumerable<ModelDelta> GenerateMetadataMigrationDeltas(IMetadata metadata);
    }
}
