/*
 * Holds the protobuf reflection descriptor for one schema file that defines a single message type,
 * SourceContainer. A static constructor decodes an embedded serialized descriptor, links it to the
 * descriptors it depends on (Timestamp, wrapper types, Link and Links), and binds the message to
 * its CLR class and parser. Callers read it through the Descriptor property, and any first access
 * runs that setup once.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.ConfigurationPackage.Investigation.Dto {

  /// <summary>Holder for reflection information generated from SourceContainer.proto</summary>
  public static class SourceContainerReflection {

    #region Descriptor
    /// <summary>File descriptor for SourceContainer.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter can execute, so callers never see
      // the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, and other threads wait until it finishes,
    /// so the descriptor is built exactly once.
    /// </summary>
    static SourceContainerReflection() {
      // The Base64 text decodes to the serialized schema bytes. If the text is malformed,
      // FromBase64String throws and the type fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTb3VyY2VDb250YWluZXIucHJvdG8SNWluOGRldmVsb3BtZW50LmNvbmZp",
            "Z3VyYXRpb25wYWNrYWdlLmludmVzdGlnYXRpb24uZHRvGh9nb29nbGUvcHJv",
            "dG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBl",
            "cnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtzLnByb3RvIqsHCg9Tb3VyY2VD",
            "b250YWluZXISMAoMY3JlYXRlZF9kYXRlGAEgASgLMhouZ29vZ2xlLnByb3Rv",
            "YnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkYAiABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YAyABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWlsX2Rlc2Ny",
            "aXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjkK",
            "E2Rpc3BsYXlfZGVzY3JpcHRpb24YBSABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSCgoCaWQYBiABKAkSEgoKaXNfZGVsZXRlZBgHIAEoCBIz",
            "Cgpub3RlX2xpbmtzGAggASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtzEjcKD3NvdXJjZV9ib3hfbGluaxgJIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjwKFHNvdXJjZV9idWlsZGluZ19saW5rGAog",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPAoTZG9jdW1l",
            "bnRfYmFzZV9saW5rcxgLIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxI4ChBzb3VyY2Vfcm9vbV9saW5rGAwgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmsSOQoRc291cmNlX3NoZWxmX2xpbmsYDSAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIyCgl0YWdfbGlu",
            "a3MYDiABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSRAoc",
            "cGFyZW50X3NvdXJjZV9jb250YWluZXJfbGluaxgPIAEoCzIeLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rEkoKIWNoaWxkX3NvdXJjZV9jb250YWlu",
            "ZXJfbGlzdF9saW5rcxgQIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
            "cy5MaW5rcxJCChpzb3VyY2VfY29udGFpbmVyX3R5cGVfbGluaxgRIAEoCzIe",
            "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rQjiqAjVJbjhEZXZlbG9w",
            "bWVudC5Db25maWd1cmF0aW9uUGFja2FnZS5JbnZlc3RpZ2F0aW9uLkR0b2IG",
            "cHJvdG8z"));
      // The dependency descriptors must be loaded first so that the message's fields can resolve
      // their referenced types. The seventeen property names map, in order, onto the message's
      // fields. The trailing nulls mean the message has no oneofs, nested enums, extensions or
      // nested messages to register.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceContainer), global::SolreTro.ConfigurationPackage.Investigation.Dto.SourceContainer.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "NoteLinks", "SourceBoxLink", "SourceBuildingLink", "DocumentBaseLinks", "SourceRoomLink", "SourceShelfLink", "TagLinks", "ParentSourceContainerLink", "ChildSourceContainerListLinks", "SourceContainerTypeLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
