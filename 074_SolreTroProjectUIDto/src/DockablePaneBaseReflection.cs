/*
 * Builds the protobuf file descriptor for the DockablePaneBase message once, so reflection and
 * parsing can look up its fields at runtime. The static constructor decodes an embedded serialized
 * descriptor and links it with the descriptors of the files it depends on. It also registers the
 * generated CLR type with its parser and property names, and Descriptor then hands out the result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from DockablePaneBase.proto</summary>
  public static class DockablePaneBaseReflection {
    #region Descriptor
    /// <summary>File descriptor for DockablePaneBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any first read here makes the static constructor run before the getter returns, so callers
      // need no separate setup step.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and never changed afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first use of a static member, even if several
    /// threads touch the class at the same time.
    /// </summary>
    static DockablePaneBaseReflection() {
      // If this Base64 text were malformed, a FormatException would be thrown here, and every
      // later access to the class would fail with TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZEb2NrYWJsZVBhbmVCYXNlLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9q",
            "ZWN0LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoe",
            "Z29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtM",
            "aW5rcy5wcm90byLWBQoQRG9ja2FibGVQYW5lQmFzZRIwCgxjcmVhdGVkX2Rh",
            "dGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3Rv",
            "bV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIOCgZoZWlnaHQYAyABKAESCgoCaWQYBCABKAkSEgoKaXNfZGVsZXRlZBgF",
            "IAEoCBIMCgRsZWZ0GAYgASgBEhIKCm1heF9oZWlnaHQYByABKAESEQoJbWF4",
            "X3dpZHRoGAggASgBEhIKCm1pbl9oZWlnaHQYCSABKAESEQoJbWluX3dpZHRo",
            "GAogASgBEg0KBW9yZGVyGAsgASgFEisKBXRpdGxlGAwgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3RvcBgNIAEoARI7ChV1X2lfZmFj",
            "dG9yeV90eXBlX25hbWUYDiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5n",
            "VmFsdWUSOgoUdmlld19tb2RlbF90eXBlX25hbWUYDyABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSNAoOdmlld190eXBlX25hbWUYECABKAsy",
            "HC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSDQoFd2lkdGgYESABKAES",
            "DwoHel9pbmRleBgSIAEoBRI9ChRtdWx0aXZpZXdfcGFuZV9saW5rcxgTIAEo",
            "CzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rcxI6ChJkb2NrX2xv",
            "Y2F0aW9uX2xpbmsYFCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMu",
            "TGluaxI6ChJ1X2lfY29udGFpbmVyX2xpbmsYFSABKAsyHi5pbjhkZXZlbG9w",
            "bWVudC5kYXRhdHlwZXMuTGlua0IgqgIdSW44RGV2ZWxvcG1lbnQuUHJvamVj",
            "dC5VSS5EdG9iBnByb3RvMw=="));
      // The dependency descriptors let field types such as Timestamp, StringValue, Link and Links
      // resolve. The property names are matched to the message's fields by position, so their
      // order must follow the field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.DockablePaneBase), global::SolreTro.Project.UI.Dto.DockablePaneBase.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
