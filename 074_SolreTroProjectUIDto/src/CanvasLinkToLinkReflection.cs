/*
 * Builds the Google.Protobuf file descriptor for the CanvasLinkToLink message and exposes it for
 * reflection and parsing. The static constructor decodes an embedded base64 descriptor and links
 * it to the Timestamp, wrappers and Link descriptors it depends on. It also binds the message to
 * its CLR type, parser and property names, and the Descriptor property returns the result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from CanvasLinkToLink.proto</summary>
  public static partial class CanvasLinkToLinkReflection {

    #region Descriptor
    /// <summary>File descriptor for CanvasLinkToLink.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The type initializer runs before any static member is first used, so this getter returns a
      // descriptor that is already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If decoding or descriptor building throws here, the runtime wraps the error in a
    /// TypeInitializationException, and every later use of this class fails the same way.
    /// </summary>
    static CanvasLinkToLinkReflection() {
      // The string pieces are joined and then base64-decoded into the serialized descriptor bytes;
      // malformed text would throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDYW52YXNMaW5rVG9MaW5rLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9q",
            "ZWN0LnVpLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoe",
            "Z29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvIpEG",
            "ChBDYW52YXNMaW5rVG9MaW5rEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgD",
            "IAEoARIKCgJpZBgEIAEoCRISCgppc19kZWxldGVkGAUgASgIEhIKCmlzX3Zp",
            "c2libGUYBiABKAgSDAoEbGVmdBgHIAEoARISCgptYXhfaGVpZ2h0GAggASgB",
            "EhEKCW1heF93aWR0aBgJIAEoARISCgptaW5faGVpZ2h0GAogASgBEhEKCW1p",
            "bl93aWR0aBgLIAEoARINCgVvcmRlchgMIAEoBRIrCgV0aXRsZRgNIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDiABKAESOwoV",
            "dV9pX2ZhY3RvcnlfdHlwZV9uYW1lGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEg0KBXdpZHRoGBAgASgBEg8KB3pfaW5kZXgYESABKAUS",
            "OgoScGFyZW50X2NhbnZhc19saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSOQoRbW9kZWxfb2JqZWN0X2xpbmsYEyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI9ChVxdWFsaWZpZWRfb2Jq",
            "ZWN0X2xpbmsYFCABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "axI6ChJ1X2lfY29udGFpbmVyX2xpbmsYFSABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxIXCg9tb2RlbF9vYmplY3RfaWQYFiABKAkSEgoK",
            "b2JqZWN0MV9pZBgXIAEoCRISCgpvYmplY3QyX2lkGBggASgJEhsKE3F1YWxp",
            "ZmllZF9vYmplY3RfaWQYGSABKAlCIKoCHUluOERldmVsb3BtZW50LlByb2pl",
            "Y3QuVUkuRHRvYgZwcm90bzM="));
      // The dependency descriptors are passed so that the Timestamp, StringValue and Link field
      // types can be resolved. The library pairs the 25 property names with the message's fields
      // by position, so their order must match the field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.CanvasLinkToLink), global::SolreTro.Project.UI.Dto.CanvasLinkToLink.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsVisible", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ParentCanvasLink", "ModelObjectLink", "QualifiedObjectLink", "UIContainerLink", "ModelObjectId", "Object1Id", "Object2Id", "QualifiedObjectId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#pragma warning restore 1591
#endregion
