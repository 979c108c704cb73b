/*
 * Direction in which to follow a relationship. The numbers and OriginalNameAttribute names map
 * members to a Protocol Buffers enum, with None at zero as its default.
 */
namespace SolreTro.DataTypes
{
    public enum RelationshipDirection
    {
        [Google.Protobuf.Reflection.OriginalNameAttribute("NONE")]
        None = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("FORWARD")]
        Forward = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("BACKWARD")]
        Backward = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("EITHER")]
        Either = 3
    }
}
