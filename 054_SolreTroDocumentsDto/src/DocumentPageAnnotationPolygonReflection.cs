/*
 * Builds and exposes the protobuf file descriptor for the polygon annotation message. A static
 * constructor decodes an embedded base64 serialized descriptor and links it against the
 * descriptors of the files it depends on: timestamp, wrappers and the two link types. It also
 * registers the generated message class with its parser and property names. The Descriptor
 * property returns the result, which is built once when the class is first used.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from DocumentPageAnnotationPolygon.proto</summary>
  public static partial class DocumentPageAnnotationPolygonReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentPageAnnotationPolygon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor, which the runtime runs before the first
      // access to any static member, so this getter never sees it unassigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in the static constructor and written nowhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use of the class. If the embedded text is not valid base64,
    /// FromBase64String throws a FormatException, which reaches callers as a
    /// TypeInitializationException and leaves the type unusable.
    /// </summary>
    static DocumentPageAnnotationPolygonReflection() {
      // Joins the string fragments into one base64 string, then decodes it into the serialized
      // descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNEb2N1bWVudFBhZ2VBbm5vdGF0aW9uUG9seWdvbi5wcm90bxIcaW44ZGV2",
            "ZWxvcG1lbnQuZG9jdW1lbnRzLmR0bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVz",
            "dGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGgpM",
            "aW5rLnByb3RvGgtMaW5rcy5wcm90byL6CAodRG9jdW1lbnRQYWdlQW5ub3Rh",
            "dGlvblBvbHlnb24SLAoGYXV0aG9yGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEhQKDGJvcmRlcl93aWR0aBgCIAEoAhISCgpjYW5fZGVs",
            "ZXRlGAMgASgIEhAKCGNhbl9lZGl0GAQgASgIEhAKCGNhbl9tb3ZlGAUgASgI",
            "EhIKCmNhbl9yZXNpemUYBiABKAgSEgoKY2FuX3JvdGF0ZRgHIAEoCBISCgpj",
            "YW5fc2VsZWN0GAggASgIEjAKDGNyZWF0ZWRfZGF0ZRgJIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXASMQoNY3JlYXRpb25fdGltZRgKIAEoCzIa",
            "Lmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJp",
            "GAsgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2Ny",
            "aXB0aW9uGAwgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgwK",
            "BGZpbGwYDSABKAgSDgoGaGVpZ2h0GA4gASgCEgoKAmlkGA8gASgJEhIKCmlz",
            "X2RlbGV0ZWQYECABKAgSDAoEbGVmdBgRIAEoAhI1ChFtb2RpZmljYXRpb25f",
            "dGltZRgSIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASDwoHb3Bh",
            "Y2l0eRgTIAEoAhIXCg9wcmV2ZW50X2J1cm5pbmcYFCABKAgSEQoJcHJpbnRh",
            "YmxlGBUgASgIEhAKCHJvdGF0aW9uGBYgASgCEg4KBnN0cm9rZRgXIAEoCBIt",
            "CgdzdWJqZWN0GBggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "EikKA3RhZxgZIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIL",
            "CgN0b3AYGiABKAISKgoEdHlwZRgbIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5T",
            "dHJpbmdWYWx1ZRIPCgd2aXNpYmxlGBwgASgIEg0KBXdpZHRoGB0gASgCEg4K",
            "BnpvcmRlchgeIAEoBRJDChtkb2N1bWVudF9wYWdlX2ZyYWdtZW50X2xpbmsY",
            "HyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJkb2N1",
            "bWVudF9wYWdlX2xpbmsYICABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlw",
            "ZXMuTGluaxI8ChNvcmRlcmVkX3BvaW50X2xpbmtzGCEgASgLMh8uaW44ZGV2",
            "ZWxvcG1lbnQuZGF0YXR5cGVzLkxpbmtzEjUKDWRhc2hfY2FwX2xpbmsYIiAB",
            "KAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI3Cg9kYXNoX3N0",
            "eWxlX2xpbmsYIyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlu",
            "a0IfqgIcSW44RGV2ZWxvcG1lbnQuRG9jdW1lbnRzLkR0b2IGcHJvdG8z"));
      // The dependency array supplies descriptors for the files this one imports, so field types
      // such as timestamps, string wrappers and links can be resolved. The 35 property names are
      // matched in order to the message's fields, so their order must follow the message
      // definition. The trailing nulls register no oneofs or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageAnnotationPolygon), global::SolreTro.Documents.Dto.DocumentPageAnnotationPolygon.Parser, new[]{ "Author", "BorderWidth", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Fill", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "Opacity", "PreventBurning", "Printable", "Rotation", "Stroke", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink", "OrderedPointLinks", "DashCapLink", "DashStyleLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
