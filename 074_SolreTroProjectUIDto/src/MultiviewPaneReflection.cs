/*
 * Builds and caches the protobuf file descriptor for MultiviewPane.proto so Google.Protobuf
 * reflection can describe the MultiviewPane message. The static constructor decodes the embedded
 * Base64 descriptor bytes. It links them to the Timestamp, wrappers, Link and Links descriptors
 * they depend on, and maps the message to its CLR type, parser and property names. Descriptor then
 * hands out that one shared instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from MultiviewPane.proto</summary>
  public static class MultiviewPaneReflection {

    #region Descriptor
    /// <summary>File descriptor for MultiviewPane.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run by the time this getter executes, so callers see
      // the built descriptor rather than null.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and shared by every caller afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, thread-safely, before the first use of Descriptor; if it throws,
    /// the type becomes unusable through a TypeInitializationException.
    /// </summary>
    static MultiviewPaneReflection() {
      // The chunks are joined before decoding because Base64 must be decoded as one whole string;
      // invalid text would throw a FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNdWx0aXZpZXdQYW5lLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0",
            "LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29v",
            "Z2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5r",
            "cy5wcm90byL7BQoNTXVsdGl2aWV3UGFuZRIwCgxjcmVhdGVkX2RhdGUYASAB",
            "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29u",
            "X3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIOCgZo",
            "ZWlnaHQYAyABKAESCgoCaWQYBCABKAkSEgoKaXNfZGVsZXRlZBgFIAEoCBIM",
            "CgRsZWZ0GAYgASgBEhIKCm1heF9oZWlnaHQYByABKAESEQoJbWF4X3dpZHRo",
            "GAggASgBEhIKCm1pbl9oZWlnaHQYCSABKAESEQoJbWluX3dpZHRoGAogASgB",
            "Eg0KBW9yZGVyGAsgASgFEiAKGHNlbGVjdGVkX3ZpZXdfdHlwZV9pbmRleBgM",
            "IAEoBRIrCgV0aXRsZRgNIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRILCgN0b3AYDiABKAESOwoVdV9pX2ZhY3RvcnlfdHlwZV9uYW1lGA8g",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjoKFHZpZXdfbW9k",
            "ZWxfdHlwZV9uYW1lGBAgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjQKDnZpZXdfdHlwZV9uYW1lGBEgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEg0KBXdpZHRoGBIgASgBEg8KB3pfaW5kZXgYEyABKAUS",
            "Qwoac3VwcG9ydGVkX3ZpZXdfcGFuZXNfbGlua3MYFCABKAsyHy5pbjhkZXZl",
            "bG9wbWVudC5kYXRhdHlwZXMuTGlua3MSOgoSZG9ja19sb2NhdGlvbl9saW5r",
            "GBUgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmsSOgoSdV9p",
            "X2NvbnRhaW5lcl9saW5rGBYgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmtCIKoCHUluOERldmVsb3BtZW50LlByb2plY3QuVUkuRHRvYgZw",
            "cm90bzM="));
      // The dependency descriptors let references to Timestamp, StringValue, Link and Links
      // resolve. The property-name list must follow the message's field order and match
      // MultiviewPane's C# properties, because reflection looks the accessors up by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.MultiviewPane), global::SolreTro.Project.UI.Dto.MultiviewPane.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "SelectedViewTypeIndex", "Title", "Top", "UIFactoryTypeName", "ViewModelTypeName", "ViewTypeName", "Width", "ZIndex", "SupportedViewPanesLinks", "DockLocationLink", "UIContainerLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
