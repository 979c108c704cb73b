/*
 * Builds the protobuf file descriptor for the ObjectRelationship message and exposes it through a
 * static property. The static constructor decodes an embedded base64 descriptor and links it to
 * the descriptors of the three files it imports: the wrapper types, RelationshipDirection and
 * ObjectPropertyValue. It then binds the message to its CLR type, its parser and its nine property
 * names, in field order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.DataTypes {

  /// <summary>Holder for reflection information generated from ObjectRelationship.proto</summary>
  public static partial class ObjectRelationshipReflection {

    #region Descriptor
    /// <summary>File descriptor for ObjectRelationship.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so once that constructor has
      // finished without throwing, the value is set.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ObjectRelationshipReflection() {
      // The serialized descriptor is stored as base64 split over several literals; Concat joins
      // them, and a malformed string would make the type initializer throw.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhPYmplY3RSZWxhdGlvbnNoaXAucHJvdG8SGGluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGhtSZWxh",
            "dGlvbnNoaXBEaXJlY3Rpb24ucHJvdG8aGU9iamVjdFByb3BlcnR5VmFsdWUu",
            "cHJvdG8i5gMKEk9iamVjdFJlbGF0aW9uc2hpcBIRCglwYXJlbnRfaWQYASAB",
            "KAkSFwoPcGFyZW50X2tleV9uYW1lGAIgASgJEhUKDXBhcmVudF9sYWJlbHMY",
            "AyADKAkSLgoIY2hpbGRfaWQYBCABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSNAoOY2hpbGRfa2V5X25hbWUYBSABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSFAoMY2hpbGRfbGFiZWxzGAYgAygJEhkKEXJl",
            "bGF0aW9uc2hpcF9uYW1lGAcgASgJEkIKCWRpcmVjdGlvbhgIIAEoDjIvLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5SZWxhdGlvbnNoaXBEaXJlY3Rpb24S",
            "UAoKcHJvcGVydGllcxgJIAMoCzI8LmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5PYmplY3RSZWxhdGlvbnNoaXAuUHJvcGVydGllc0VudHJ5GmAKD1Byb3Bl",
            "cnRpZXNFbnRyeRILCgNrZXkYASABKAkSPAoFdmFsdWUYAiABKAsyLS5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuT2JqZWN0UHJvcGVydHlWYWx1ZToCOAFC",
            "G6oCGEluOERldmVsb3BtZW50LkRhdGFUeXBlc2IGcHJvdG8z"));
      // Reading each import's Descriptor runs those classes' static constructors first, so the
      // imported types are resolved before this file is built. The name array must match the
      // message's fields one for one and in order, and the trailing array holds a single null
      // entry for a nested type that has no CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.RelationshipDirectionReflection.Descriptor, global::SolreTro.DataTypes.ObjectPropertyValueReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.DataTypes.ObjectRelationship), global::SolreTro.DataTypes.ObjectRelationship.Parser, new[]{ "ParentId", "ParentKeyName", "ParentLabels", "ChildId", "ChildKeyName", "ChildLabels", "RelationshipName", "Direction", "Properties" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
