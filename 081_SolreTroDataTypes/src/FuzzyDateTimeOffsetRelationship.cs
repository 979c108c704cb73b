/*
 * States how one fuzzy date relates to another. The numeric values and OriginalNameAttribute names
 * tie the members to a Protocol Buffers enum, with None at zero as its default.
 */
namespace SolreTro.DataTypes
{
    public enum FuzzyDateTimeOffsetRelationship
    {
        [Google.Protobuf.Reflection.OriginalNameAttribute("NONE")]
        None = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("BEFORE")]
        Before = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("AFTER")]
        After = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("EQUAL_TO_OR_BEFORE")]
        EqualToOrBefore = 3,
        [Google.Protobuf.Reflection.OriginalNameAttribute("EQUAL_TO_OR_AFTER")]
        EqualToOrAfter = 4
    }
}
