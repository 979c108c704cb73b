#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from DockedPanel.proto</summary>
  public static partial class DockedPanelReflection {

    #region Descriptor
    /// <summary>File descriptor for DockedPanel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what triggers the static constructor, so any call site gets the
      // fully linked descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never written again.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per type, even under concurrent access; if it throws, the
    /// type stays unusable and later accesses raise TypeInitializationException.
    /// </summary>
    static DockedPanelReflection() {
      // The chunks are joined before decoding, so the split points have no meaning; only the whole
      // string must be valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFEb2NrZWRQYW5lbC5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVjdC51",
            "aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2ds",
            "ZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3Mu",
            "cHJvdG8ijAcKC0RvY2tlZFBhbmVsEjgKEmdlbmVyaWNfdHlwZV9uYW1lcxgB",
            "IAMoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIwCgxjcmVhdGVk",
            "X2RhdGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1",
            "c3RvbV9pY29uX3VyaRgDIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRIOCgZoZWlnaHQYBCABKAESCgoCaWQYBSABKAkSEgoKaXNfZGVsZXRl",
            "ZBgGIAEoCBIRCglpc19waW5uZWQYByABKAgSDAoEbGVmdBgIIAEoARISCgpt",
            "YXhfaGVpZ2h0GAkgASgBEhEKCW1heF93aWR0aBgKIAEoARISCgptaW5faGVp",
            "Z2h0GAsgASgBEhEKCW1pbl93aWR0aBgMIAEoARINCgVvcmRlchgNIAEoBRIr",
            "CgV0aXRsZRgOIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIL",
            "CgN0b3AYDyABKAESOwoVdV9pX2ZhY3RvcnlfdHlwZV9uYW1lGBAgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFHZpZXdfbW9kZWxfdHlw",
            "ZV9uYW1lGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjQK",
            "DnZpZXdfdHlwZV9uYW1lGBIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmlu",
            "Z1ZhbHVlEg0KBXdpZHRoGBMgASgBEg8KB3pfaW5kZXgYFCABKAUSPQoUbXVs",
            "dGl2aWV3X3BhbmVfbGlua3MYFSABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua3MSOgoSZG9ja19sb2NhdGlvbl9saW5rGBYgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSNAoLcGFuZXNfbGlua3MYFyAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSdV9pX2Nv",
            "bnRhaW5lcl9saW5rGBggASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
            "LkxpbmsSNgoOd29ya3NwYWNlX2xpbmsYGSABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1lbnQuUHJvamVjdC5V",
            "SS5EdG9iBnByb3RvMw=="));
      // Dependency descriptors must cover every imported file. The 25 property names are matched
      // by position to the message's fields. The null arguments mean no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.DockedPanel), global::SolreTro.Project.UI.Dto.DockedPanel.Parser, new[]{ "GenericTypeNames", "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsPinned", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "PanesLinks", "UIContainerLink", "WorkspaceLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
