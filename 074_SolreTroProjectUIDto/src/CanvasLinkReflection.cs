#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Project.UI.Dto {

  /// <summary>Holder for reflection information generated from CanvasLink.proto</summary>
  public static partial class CanvasLinkReflection {

    #region Descriptor
    /// <summary>
    /// The runtime runs the static constructor before the first access, so callers never see this
    /// unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CanvasLinkReflection() {
      // The chunks are joined into one Base64 string and decoded to serialized descriptor bytes.
      // Malformed text makes FromBase64String throw, which surfaces as a
      // TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBDYW52YXNMaW5rLnByb3RvEh1pbjhkZXZlbG9wbWVudC5wcm9qZWN0LnVp",
            "LmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
            "L3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvIq8FCgpDYW52",
            "YXNMaW5rEjAKDGNyZWF0ZWRfZGF0ZRgBIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAIgASgLMhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEg4KBmhlaWdodBgDIAEoARIKCgJpZBgE",
            "IAEoCRISCgppc19kZWxldGVkGAUgASgIEhIKCmlzX3Zpc2libGUYBiABKAgS",
            "DAoEbGVmdBgHIAEoARISCgptYXhfaGVpZ2h0GAggASgBEhEKCW1heF93aWR0",
            "aBgJIAEoARISCgptaW5faGVpZ2h0GAogASgBEhEKCW1pbl93aWR0aBgLIAEo",
            "ARINCgVvcmRlchgMIAEoBRIrCgV0aXRsZRgNIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYDiABKAESOwoVdV9pX2ZhY3Rvcnlf",
            "dHlwZV9uYW1lGA8gASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "Eg0KBXdpZHRoGBAgASgBEg8KB3pfaW5kZXgYESABKAUSOgoScGFyZW50X2Nh",
            "bnZhc19saW5rGBIgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVzLkxp",
            "bmsSOQoRbW9kZWxfb2JqZWN0X2xpbmsYEyABKAsyHi5pbjhkZXZlbG9wbWVu",
            "dC5kYXRhdHlwZXMuTGluaxI6ChJ1X2lfY29udGFpbmVyX2xpbmsYFCABKAsy",
            "Hi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxIXCg9tb2RlbF9vYmpl",
            "Y3RfaWQYFSABKAkSEgoKb2JqZWN0MV9pZBgWIAEoCRISCgpvYmplY3QyX2lk",
            "GBcgASgJQiCqAh1JbjhEZXZlbG9wbWVudC5Qcm9qZWN0LlVJLkR0b2IGcHJv",
            "dG8z"));
      // The dependency descriptors let message and wrapper field types resolve. Property names map
      // by position onto the message's fields, so their order must match the serialized field
      // order. The trailing nulls register no oneofs, enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Project.UI.Dto.CanvasLink), global::SolreTro.Project.UI.Dto.CanvasLink.Parser, new[]{ "CreatedDate", "CustomIconUri", "Height", "Id", "IsDeleted", "IsVisible", "Left", "MaxHeight", "MaxWidth", "MinHeight", "MinWidth", "Order", "Title", "Top", "UIFactoryTypeName", "Width", "ZIndex", "ParentCanvasLink", "ModelObjectLink", "UIContainerLink", "ModelObjectId", "Object1Id", "Object2Id" }, null, null, null, null)
          }));
    }

    #endregion
  }
}

#endregion Designer generated code
