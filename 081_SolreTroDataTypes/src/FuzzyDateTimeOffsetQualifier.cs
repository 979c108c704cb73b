/*
 * Says how exact or known a fuzzy date or time part is, from an exact On to vague, pending or
 * missing values. Each member carries its Protocol Buffers name through OriginalNameAttribute, and
 * the numbers are the wire values, so changing a number changes what already serialized data
 * decodes to. None is zero, the proto3 default.
 */
namespace SolreTro.DataTypes
{
    public enum FuzzyDateTimeOffsetQualifier
    {
        [Google.Protobuf.Reflection.OriginalNameAttribute("NONE")]
        None = 0,
        [Google.Protobuf.Reflection.OriginalNameAttribute("BEFORE")]
        Before = 1,
        [Google.Protobuf.Reflection.OriginalNameAttribute("ON_OR_BEFORE")]
        OnOrBefore = 2,
        [Google.Protobuf.Reflection.OriginalNameAttribute("ON")]
        On = 3,
        [Google.Protobuf.Reflection.OriginalNameAttribute("ON_OR_ABOUT")]
        OnOrAbout = 4,
        [Google.Protobuf.Reflection.OriginalNameAttribute("ON_OR_AFTER")]
        OnOrAfter = 5,
        [Google.Protobuf.Reflection.OriginalNameAttribute("AFTER")]
        After = 6,
        [Google.Protobuf.Reflection.OriginalNameAttribute("NOT_AVAILABLE")]
        NotAvailable = 7,
        [Google.Protobuf.Reflection.OriginalNameAttribute("TO_BE_DONE")]
        ToBeDone = 8,
        [Google.Protobuf.Reflection.OriginalNameAttribute("UNKNOWN")]
        Unknown = 9
    }
}
