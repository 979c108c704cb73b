/*
 * Builds the protobuf file descriptor for the source container message and exposes it for runtime
 * reflection. The static constructor decodes an embedded serialized descriptor. It resolves that
 * descriptor against the timestamp, wrapper, link and links descriptors it depends on. It then
 * binds the message to its C# type, parser and property names. Callers reach the result only
 * through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Locations.Dto {

  #region Descriptor
  /// <summary>Holder for reflection information generated from SourceContainer.proto</summary>
  public static class SourceContainerReflection {
    /// <summary>
    /// Assigned once by the static constructor and not reassigned in the shown code, so every
    /// reader sees the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first access runs the static constructor, so this returns the built descriptor; if
    /// building throws, the access raises a TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this once per application domain, before the class is first used, so
    /// concurrent first readers do not build the descriptor twice.
    /// </summary>
    static SourceContainerReflection() {
      // The pieces are joined in order before decoding, so changing or reordering any piece
      // changes the decoded bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVTb3VyY2VDb250YWluZXIucHJvdG8SHGluOGRldmVsb3BtZW50LmxvY2F0",
            "aW9ucy5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdv",
            "b2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlu",
            "a3MucHJvdG8iqwcKD1NvdXJjZUNvbnRhaW5lchIwCgxjcmVhdGVkX2RhdGUY",
            "ASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9p",
            "Y29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIx",
            "CgtkZXNjcmlwdGlvbhgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRI4ChJkZXRhaWxfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgFIAEo",
            "CzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgGIAEoCRIS",
            "Cgppc19kZWxldGVkGAcgASgIEjMKCm5vdGVfbGlua3MYCCABKAsyHy5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSNwoPc291cmNlX2JveF9saW5r",
            "GAkgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPAoUc291",
            "cmNlX2J1aWxkaW5nX2xpbmsYCiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxI8ChNkb2N1bWVudF9iYXNlX2xpbmtzGAsgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjgKEHNvdXJjZV9yb29tX2xp",
            "bmsYDCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI5ChFz",
            "b3VyY2Vfc2hlbGZfbGluaxgNIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0",
            "eXBlcy5MaW5rEjIKCXRhZ19saW5rcxgOIAEoCzIfLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rcxJEChxwYXJlbnRfc291cmNlX2NvbnRhaW5lcl9s",
            "aW5rGA8gASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSSgoh",
            "Y2hpbGRfc291cmNlX2NvbnRhaW5lcl9saXN0X2xpbmtzGBAgASgLMh8uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEkIKGnNvdXJjZV9jb250YWlu",
            "ZXJfdHlwZV9saW5rGBEgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmtCH6oCHEluOERldmVsb3BtZW50LkxvY2F0aW9ucy5EdG9iBnByb3Rv",
            "Mw=="));
      // The dependency descriptors let field types referenced in the bytes be resolved. The names
      // array maps, in order, onto the message's fields, so its order must follow the field order.
      // The nulls mean no file-level enums, no file-level extensions, and no oneofs, nested enums,
      // extensions or nested types for this message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Locations.Dto.SourceContainer), global::SolreTro.Locations.Dto.SourceContainer.Parser, new[]{ "CreatedDate", "CustomIconUri", "Description", "DetailDescription", "DisplayDescription", "Id", "IsDeleted", "NoteLinks", "SourceBoxLink", "SourceBuildingLink", "DocumentBaseLinks", "SourceRoomLink", "SourceShelfLink", "TagLinks", "ParentSourceContainerLink", "ChildSourceContainerListLinks", "SourceContainerTypeLink" }, null, null, null, null)
          }));
    }

  }
  #endregion

}

#endregion Designer generated code
