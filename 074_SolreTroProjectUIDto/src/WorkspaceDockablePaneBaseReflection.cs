/*
 * Builds the protobuf file descriptor for the WorkspaceDockablePaneBase message and exposes it so
 * the Google.Protobuf runtime can reflect over that message. The static constructor decodes
 * embedded descriptor bytes and links them to the Timestamp, wrapper, Link and Links descriptors
 * they depend on. It also binds the message to its CLR type, parser and property names. The
 * Descriptor property then hands out that single shared instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from WorkspaceDockablePaneBase.proto</summary>
  public static class WorkspaceDockablePaneBaseReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor runs before the first read, so callers never see this unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Shared backing field, written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// This runs once, on first use of the class. If decoding or building throws, the type
    /// initializer fails and the class cannot be used afterwards.
    /// </summary>
    static WorkspaceDockablePaneBaseReflection() {
      // The descriptor bytes are stored as Base64 chunks, which are joined into one string before
      // decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
        "Ch9Xb3Jrc3BhY2VEb2NrYWJsZVBhbmVCYXNlLnByb3RvEh1pbjhkZXZlbG9w",
        "bWVudC5wcm9qZWN0LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
        "cC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5r",
        "LnByb3RvGgtMaW5rcy5wcm90byKXBgoZV29ya3NwYWNlRG9ja2FibGVQYW5l",
        "QmFzZRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYu",
        "VGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgCIAEoCzIcLmdvb2dsZS5w",
        "cm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZoZWlnaHQYAyABKAESCgoCaWQYBCAB",
        "KAkSEgoKaXNfZGVsZXRlZBgFIAEoCBIMCgRsZWZ0GAYgASgBEhIKCm1heF9o",
        "ZWlnaHQYByABKAESEQoJbWF4X3dpZHRoGAggASgBEhIKCm1pbl9oZWlnaHQY",
        "CSABKAESEQoJbWluX3dpZHRoGAogASgBEg0KBW9yZGVyGAsgASgFEisKBXRp",
        "dGxlGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgsKA3Rv",
        "cBgNIAEoARI7ChV1X2lfZmFjdG9yeV90eXBlX25hbWUYDiABKAsyHC5nb29n",
        "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUdmlld19tb2RlbF90eXBlX25h",
        "bWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoOdmll",
        "d190eXBlX25hbWUYECABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
        "dWUSDQoFd2lkdGgYESABKAESDwoHel9pbmRleBgSIAEoBRI9ChRtdWx0aXZp",
        "ZXdfcGFuZV9saW5rcxgTIAEoCzIfLmluOGRldmVsb3BtZW50LmRhdGF0eXBl",
        "cy5MaW5rcxI6ChJkb2NrX2xvY2F0aW9uX2xpbmsYFCABKAsyHi5pbjhkZXZl",
        "bG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJ1X2lfY29udGFpbmVyX2xpbmsY",
        "FSABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI2Cg53b3Jr",
        "c3BhY2VfbGluaxgWIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5M",
        "aW5rQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // The dependency descriptors let field types defined in other files resolve. The 22 property
      // names are matched to the message's fields by position, so their order must follow the
      // descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.WorkspaceDockablePaneBase), global::SolreTro.Project.UI.Dto.WorkspaceDockablePaneBase.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "DockLocationLink", "UIContainerLink", "WorkspaceLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
