/*
 * Builds and holds the protobuf file descriptor for the PanelSplitter message so that
 * Google.Protobuf reflection can reach its fields. The static constructor decodes an embedded
 * Base64 descriptor and links it to the Timestamp, wrapper, Link and Links descriptors it depends
 * on. It also registers the PanelSplitter CLR type with its parser and property names. The
 * Descriptor property then hands out that single shared instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from PanelSplitter.proto</summary>
  public static partial class PanelSplitterReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once in the static constructor and never reassigned, so every caller gets the same
    /// descriptor object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs the static constructor before the first static member access, so readers
    /// never see an unset value; if construction throws, access fails with a
    /// TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PanelSplitterReflection() {
      // The dependency array must cover every file the embedded bytes import. The property name
      // list is matched by position to the message's fields in declaration order, so reordering it
      // would bind accessors to the wrong fields. The null arguments declare no oneofs, nested
      // enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
            "ChNQYW5lbFNwbGl0dGVyLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0",
            "LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5r",
            "cy5wcm90byLXBgoNUGFuZWxTcGxpdHRlchIwCgxjcmVhdGVkX2RhdGUYASAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29u",
            "X3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZo",
            "ZWlnaHQYAyABKAESCgoCaWQYBCABKAkSEgoKaXNfZGVsZXRlZBgFIAEoCBIM",
            "CgRsZWZ0GAYgASgBEhIKCm1heF9oZWlnaHQYByABKAESEQoJbWF4X3dpZHRo",
            "GAggASgBEhIKCm1pbl9oZWlnaHQYCSABKAESEQoJbWluX3dpZHRoGAogASgB",
            "Eg0KBW9yZGVyGAsgASgFEisKBXRpdGxlGAwgASgLMhwuZ29vZ2xlLnByb3Rv",
            "YnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgNIAEoARI7ChV1X2lfZmFjdG9yeV90",
            "eXBlX25hbWUYDiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUS",
            "OgoUdmlld19tb2RlbF90eXBlX25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9i",
            "dWYuU3RyaW5nVmFsdWUSNAoOdmlld190eXBlX25hbWUYECABKAsyHC5nb29n",
            "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFd2lkdGgYESABKAESDwoHel9p",
            "bmRleBgSIAEoBRI9ChRtdWx0aXZpZXdfcGFuZV9saW5rcxgTIAEoCzIfLmlu",
            "OGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2NrX2xvY2F0aW9u",
            "X2xpbmsYFCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxJB",
            "Chlob3Jpem9udGFsX2FsaWdubWVudF9saW5rGBUgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmsSOgoSdV9pX2NvbnRhaW5lcl9saW5rGBYg",
            "ASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSPwoXdmVydGlj",
            "YWxfYWxpZ25tZW50X2xpbmsYFyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1lbnQuUHJvamVjdC5VSS5EdG9i",
            "BnByb3RvMw==")),
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.PanelSplitter), global::SolreTro.Project.UI.Dto.PanelSplitter.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "HorizontalAlignmentLink", "UIContainerLink", "VerticalAlignmentLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
