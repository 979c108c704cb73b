/*
 * Builds and caches the protobuf file descriptor for the UIContainer message so reflection-based
 * code can inspect its fields. The static constructor decodes an embedded serialized descriptor
 * and links it to the Timestamp, wrapper, Link and Links descriptors it depends on. The Descriptor
 * property then hands out that single cached instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>
  /// Holds no instances; all state is the one static descriptor built at type initialization.
  /// </summary>
  public static class UIContainerReflection {

    #region Descriptor
    /// <summary>
    /// The runtime runs the static constructor before this getter's first use, so it returns the
    /// built descriptor; if construction failed, access throws a TypeInitializationException
    /// instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The dependency descriptors passed below are touched here, so their own type initializers run
    /// first.
    /// </summary>
    static UIContainerReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFVSUNvbnRhaW5lci5wcm90bxIdaW44ZGV2ZWxvcG1lbnQucHJvamVjdC51",
            "aS5kdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8aHmdvb2ds",
            "ZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoKTGluay5wcm90bxoLTGlua3Mu",
            "cHJvdG8iuAcKC1VJQ29udGFpbmVyEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJp",
            "GAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdo",
            "dBgDIAEoARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEjQKEGxh",
            "c3RfYWNjZXNzX2RhdGUYBiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEj4KGGxhc3RfYWN0aXZlX3dvcmtzcGFjZV9pZBgHIAEoCzIcLmdvb2ds",
            "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIMCgRsZWZ0GAggASgBEhIKCm1heF9o",
            "ZWlnaHQYCSABKAESEQoJbWF4X3dpZHRoGAogASgBEhIKCm1pbl9oZWlnaHQY",
            "CyABKAESEQoJbWluX3dpZHRoGAwgASgBEg0KBW9yZGVyGA0gASgFEisKBXRp",
            "dGxlGA4gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3Rv",
            "cBgPIAEoARI7ChV1X2lfZmFjdG9yeV90eXBlX25hbWUYECABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFd2lkdGgYESABKAESDwoHel9p",
            "bmRleBgSIAEoBRI9ChRmbG9hdGluZ19wYW5lbF9saW5rcxgTIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI4Cg93b3Jrc3BhY2VfbGlu",
            "a3MYFCABKAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoS",
            "Y29udGVudF9wYW5lbF9saW5rGBUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0",
            "YXR5cGVzLkxpbmsSMgoKb3duZXJfbGluaxgWIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rEjQKDHByb2plY3RfbGluaxgXIAEoCzIeLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEjoKEnVfaV9jb250YWluZXJf",
            "bGluaxgYIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rEj0K",
            "FXdvcmtzcGFjZV9mb2xkZXJfbGluaxgZIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJ",
            "LkR0b2IGcHJvdG8z"));
      // The property-name array maps by position to the descriptor's fields in declaration order,
      // so its 25 entries must stay in step with them. The null arguments register no oneofs,
      // nested enums, extensions or nested types for UIContainer, and no top-level enums or
      // extensions for the file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.UIContainer), global::SolreTro.Project.UI.Dto.UIContainer.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "LastAccessDate", "LastActiveWorkspaceId", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "FloatingPanelLinks", "WorkspaceLinks", "ContentPanelLink", "OwnerLink", "ProjectLink", "UIContainerLink", "WorkspaceFolderLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion
