/*
 * Builds the protobuf file descriptor for the RelationshipDirection enum from embedded base64
 * bytes and exposes it through a static property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;
namespace SolreTro.DataTypes {

  /// <summary>Holder for reflection information generated from RelationshipDirection.proto</summary>
  public static partial class RelationshipDirectionReflection {

    #region Descriptor
    /// <summary>File descriptor for RelationshipDirection.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Access runs the static constructor first, so ObjectRelationshipReflection sees a built
      // descriptor when it lists this one as an import.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static RelationshipDirectionReflection() {
      // The base64 literals are joined and then decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtSZWxhdGlvbnNoaXBEaXJlY3Rpb24ucHJvdG8SGGluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcypIChVSZWxhdGlvbnNoaXBEaXJlY3Rpb24SCAoETk9ORRAA",
            "EgsKB0ZPUldBUkQQARIMCghCQUNLV0FSRBACEgoKBkVJVEhFUhADQhuqAhhJ",
            "bjhEZXZlbG9wbWVudC5EYXRhVHlwZXNiBnByb3RvMw=="));
      // There are no imports, and only the enum type is registered; no message types or parsers
      // are bound.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SolreTro.DataTypes.RelationshipDirection), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
