/*
 * Builds the protobuf file descriptor for the DocumentPageAnnotationShapeBase message once per
 * process and exposes it through Descriptor. The static constructor decodes an embedded serialized
 * descriptor from base64. It hands that to FileDescriptor.FromGeneratedCode along with the
 * descriptors of the Timestamp, wrappers and Link files it depends on, and with type info tying
 * the message class to its parser and property names. Reading Descriptor runs the static
 * constructor first, so callers never see the field unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from DocumentPageAnnotationShapeBase.proto</summary>
  public static class DocumentPageAnnotationShapeBaseReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentPageAnnotationShapeBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access here first triggers the static constructor, so the returned value has already
      // been built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, and not changed after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, thread-safely, before Descriptor is first read. If it
    /// throws, every later use of the type fails with TypeInitializationException.
    /// </summary>
    static DocumentPageAnnotationShapeBaseReflection() {
      // The chunks join into one base64 string. If it is malformed, FromBase64String throws
      // FormatException, which surfaces as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVEb2N1bWVudFBhZ2VBbm5vdGF0aW9uU2hhcGVCYXNlLnByb3RvEhxpbjhk",
            "ZXZlbG9wbWVudC5kb2N1bWVudHMuZHRvGh9nb29nbGUvcHJvdG9idWYvdGlt",
            "ZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "CkxpbmsucHJvdG8ivggKH0RvY3VtZW50UGFnZUFubm90YXRpb25TaGFwZUJh",
            "c2USLAoGYXV0aG9yGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEhQKDGJvcmRlcl93aWR0aBgCIAEoAhISCgpjYW5fZGVsZXRlGAMgASgI",
            "EhAKCGNhbl9lZGl0GAQgASgIEhAKCGNhbl9tb3ZlGAUgASgIEhIKCmNhbl9y",
            "ZXNpemUYBiABKAgSEgoKY2FuX3JvdGF0ZRgHIAEoCBISCgpjYW5fc2VsZWN0",
            "GAggASgIEjAKDGNyZWF0ZWRfZGF0ZRgJIAEoCzIaLmdvb2dsZS5wcm90b2J1",
            "Zi5UaW1lc3RhbXASMQoNY3JlYXRpb25fdGltZRgKIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNQoPY3VzdG9tX2ljb25fdXJpGAsgASgLMhwu",
            "Z29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKC2Rlc2NyaXB0aW9uGAwg",
            "ASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEgwKBGZpbGwYDSAB",
            "KAgSDgoGaGVpZ2h0GA4gASgCEgoKAmlkGA8gASgJEhIKCmlzX2RlbGV0ZWQY",
            "ECABKAgSDAoEbGVmdBgRIAEoAhI1ChFtb2RpZmljYXRpb25fdGltZRgSIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASDwoHb3BhY2l0eRgTIAEo",
            "AhIXCg9wcmV2ZW50X2J1cm5pbmcYFCABKAgSEQoJcHJpbnRhYmxlGBUgASgI",
            "EhAKCHJvdGF0aW9uGBYgASgCEg4KBnN0cm9rZRgXIAEoCBItCgdzdWJqZWN0",
            "GBggASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEikKA3RhZxgZ",
            "IAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYGiAB",
            "KAISKgoEdHlwZRgbIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRIPCgd2aXNpYmxlGBwgASgIEg0KBXdpZHRoGB0gASgCEg4KBnpvcmRlchge",
            "IAEoBRJDChtkb2N1bWVudF9wYWdlX2ZyYWdtZW50X2xpbmsYHyABKAsyHi5p",
            "bjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI6ChJkb2N1bWVudF9wYWdl",
            "X2xpbmsYICABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI1",
            "Cg1kYXNoX2NhcF9saW5rGCEgASgLMh4uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5",
            "cGVzLkxpbmsSNwoPZGFzaF9zdHlsZV9saW5rGCIgASgLMh4uaW44ZGV2ZWxv",
            "cG1lbnQuZGF0YXR5cGVzLkxpbmtCH6oCHEluOERldmVsb3BtZW50LkRvY3Vt",
            "ZW50cy5EdG9iBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs that file's own initialization first. The outer
      // nulls mean the file declares no top-level enums or extensions. The inner nulls mean the
      // message has no oneofs, nested enums, extensions or nested types. The property names must
      // follow the message's field order so reflection can map each field to its C# property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageAnnotationShapeBase), global::SolreTro.Documents.Dto.DocumentPageAnnotationShapeBase.Parser, new[]{ "Author", "BorderWidth", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Fill", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "Opacity", "PreventBurning", "Printable", "Rotation", "Stroke", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink", "DashCapLink", "DashStyleLink" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
