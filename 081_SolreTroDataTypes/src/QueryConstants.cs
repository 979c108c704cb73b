/*
 * Shared query strings: a deleted label and a metadata type-name path.
 */
namespace SolreTro.DataTypes
{
    public static class QueryConstants
    {
        public const string DeletedLabel = "Deleted";

        public static class Metadata
        {
            public const string FullTypeName = "Metadata.FullTypeName";  
        }
    }
}
