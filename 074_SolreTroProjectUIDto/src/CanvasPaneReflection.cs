/*
 * Builds, once per process, the protobuf reflection descriptor for the CanvasPane message, so
 * Google.Protobuf can parse, serialize and inspect it through reflection. The static constructor
 * decodes an embedded base64 descriptor and links it to the Timestamp, wrapper, Link and Links
 * descriptors it depends on. It then maps the message to the CanvasPane class, its parser and its
 * property names, and callers read the result through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace SolreTro.Project.UI.Dto {

  public static class CanvasPaneReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor, which the runtime runs before any
    /// caller can reach this getter.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use of the class; if decoding or building throws, every later access
    /// to the class throws TypeInitializationException.
    /// </summary>
    static CanvasPaneReflection() {
      // The joined chunks form one base64 text whose bytes are the serialized descriptor; a
      // malformed chunk makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBDYW52YXNQYW5lLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0LnVp",
            "LmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
            "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5w",
            "cm90byL6BgoKQ2FudmFzUGFuZRIwCgxjcmVhdGVkX2RhdGUYASABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29uX3VyaRgC",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZoZWlnaHQY",
            "AyABKAESCgoCaWQYBCABKAkSEgoKaXNfZGVsZXRlZBgFIAEoCBIMCgRsZWZ0",
            "GAYgASgBEhIKCm1heF9oZWlnaHQYByABKAESEQoJbWF4X3dpZHRoGAggASgB",
            "EhIKCm1pbl9oZWlnaHQYCSABKAESEQoJbWluX3dpZHRoGAogASgBEg0KBW9y",
            "ZGVyGAsgASgFEisKBXRpdGxlGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEgsKA3RvcBgNIAEoARI7ChV1X2lfZmFjdG9yeV90eXBlX25h",
            "bWUYDiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOgoUdmll",
            "d19tb2RlbF90eXBlX25hbWUYDyABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSNAoOdmlld190eXBlX25hbWUYECABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSDQoFd2lkdGgYESABKAESDwoHel9pbmRleBgS",
            "IAEoBRI9ChRtdWx0aXZpZXdfcGFuZV9saW5rcxgTIAEoCzIfLmluOGRldmVs",
            "b3BtZW50LmRhdGF0eXBlcy5MaW5rcxIzCgppdGVtX2xpbmtzGBQgASgLMh8u",
            "aW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjoKEmRvY2tfbG9jYXRp",
            "b25fbGluaxgVIAEoCzIeLmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5r",
            "EjoKEnVfaV9jb250YWluZXJfbGluaxgWIAEoCzIeLmluOGRldmVsb3BtZW50",
            "LmRhdGF0eXBlcy5MaW5rEjYKDndvcmtzcGFjZV9saW5rGBcgASgLMh4uaW44",
            "ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSEwoLem9vbV9hbW91bnQYGCAB",
            "KAESEgoKdmlld3BvcnRfeBgZIAEoARISCgp2aWV3cG9ydF95GBogASgBQiCq",
            "Ah1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJvdG8z"));
      // The dependency array must supply the descriptors of the files this one imports so their
      // types resolve. The name array gives the C# property for each field, matched by position.
      // The nulls mean no enums, oneofs, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.CanvasPane), global::SolreTro.Project.UI.Dto.CanvasPane.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "MultiviewPaneLinks", "ItemLinks", "DockLocationLink", "UIContainerLink", "WorkspaceLink", "ZoomAmount", "ViewportX", "ViewportY" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
