#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Locations.Dto {

  /// <summary>Holder for reflection information generated from SourceBox.proto</summary>
  public static class SourceBoxReflection {
    #region Descriptor
    /// <summary>File descriptor for SourceBox.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property on first use triggers the static constructor, so it returns the
      // field that constructor filled.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor shown here and read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SourceBoxReflection() {
      // The concatenated chunks form one base64 string that decodes into the serialized descriptor
      // bytes. Altering any chunk breaks decoding or parsing, and that failure would surface as a
      // TypeInitializationException on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9Tb3VyY2VCb3gucHJvdG8SHGluOGRldmVsb3BtZW50LmxvY2F0aW9ucy5k",
            "dG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2dsZS9w",
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3MucHJv",
            "dG8iiQYKCVNvdXJjZUJveBIwCgpib3hfbnVtYmVyGAEgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjAKDGNyZWF0ZWRfZGF0ZRgCIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJp",
            "GAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2Ny",
            "aXB0aW9uGAQgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgK",
            "EmRldGFpbF9kZXNjcmlwdGlvbhgFIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRI5ChNkaXNwbGF5X2Rlc2NyaXB0aW9uGAYgASgLMhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgoKAmlkGAcgASgJEhIKCmlzX2Rl",
            "bGV0ZWQYCCABKAgSMwoKbm90ZV9saW5rcxgJIAEoCzIfLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rcxI8ChNkb2N1bWVudF9iYXNlX2xpbmtzGAog",
            "ASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEj8KFnNvdXJj",
            "ZV9jb250YWluZXJfbGlua3MYCyABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSPAoUc291cmNlX2J1aWxkaW5nX2xpbmsYDCABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI4ChBzb3VyY2Vfcm9vbV9s",
            "aW5rGA0gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOQoR",
            "c291cmNlX3NoZWxmX2xpbmsYDiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxIyCgl0YWdfbGlua3MYDyABKAsyHy5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua3NCH6oCHEluOERldmVsb3BtZW50LkxvY2F0aW9u",
            "cy5EdG9iBnByb3RvMw=="));
      // Dependency descriptors are passed already built so that field types referenced by name can
      // be resolved. The property-name array is matched by position against the message's fields,
      // so reordering it misaligns reflection accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Locations.Dto.SourceBox), global::SolreTro.Locations.Dto.SourceBox.Parser, new[]{ "BoxNumber", "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "NoteLinks", "DocumentBaseLinks", "SourceContainerLinks", "SourceBuildingLink", "SourceRoomLink", "SourceShelfLink", "TagLinks" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
