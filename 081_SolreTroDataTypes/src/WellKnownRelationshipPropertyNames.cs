/*
 * Property names for relationships, held as compile-time string constants.
 */
namespace SolreTro.DataTypes
{
    public static class WellKnownRelationshipPropertyNames
    {
        public const string EagerLoad = "EagerLoad";

        public const string IsDeleted = "IsDeleted";
    }
}
