/*
 * Builds and caches the Protocol Buffers file descriptor for the
 * DocumentPageFragmentAnnotationBase message. The static constructor decodes an embedded Base64
 * descriptor and links it to the Timestamp, wrapper and Link descriptors. It then binds the
 * message to its generated CLR class, parser and property names, and the Descriptor property
 * returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {

  /// <summary>Holder for reflection information generated from DocumentPageFragmentAnnotationBase.proto</summary>
  public static partial class DocumentPageFragmentAnnotationBaseReflection {
    #region Descriptor
    /// <summary>File descriptor for DocumentPageFragmentAnnotationBase.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before any static member is first used, so this
      // getter returns the descriptor built there rather than an unassigned field.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor in this class writes this field, once per application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, so the descriptor is built lazily and only a single
    /// time.
    /// </summary>
    static DocumentPageFragmentAnnotationBaseReflection() {
      // The concatenated pieces decode to a serialized file descriptor and must stay exactly as
      // written. Changing any character alters the decoded bytes, and FromGeneratedCode would then
      // fail or describe a different schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihEb2N1bWVudFBhZ2VGcmFnbWVudEFubm90YXRpb25CYXNlLnByb3RvEhxp",
            "bjhkZXZlbG9wbWVudC5kb2N1bWVudHMuZHRvGh9nb29nbGUvcHJvdG9idWYv",
            "dGltZXN0YW1wLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJv",
            "dG8aCkxpbmsucHJvdG8ijAcKIkRvY3VtZW50UGFnZUZyYWdtZW50QW5ub3Rh",
            "dGlvbkJhc2USLAoGYXV0aG9yGAEgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEhIKCmNhbl9kZWxldGUYAiABKAgSEAoIY2FuX2VkaXQYAyAB",
            "KAgSEAoIY2FuX21vdmUYBCABKAgSEgoKY2FuX3Jlc2l6ZRgFIAEoCBISCgpj",
            "YW5fcm90YXRlGAYgASgIEhIKCmNhbl9zZWxlY3QYByABKAgSMAoMY3JlYXRl",
            "ZF9kYXRlGAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIxCg1j",
            "cmVhdGlvbl90aW1lGAkgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBI1Cg9jdXN0b21faWNvbl91cmkYCiABKAsyHC5nb29nbGUucHJvdG9idWYu",
            "U3RyaW5nVmFsdWUSMQoLZGVzY3JpcHRpb24YCyABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSDgoGaGVpZ2h0GAwgASgCEgoKAmlkGA0gASgJ",
            "EhIKCmlzX2RlbGV0ZWQYDiABKAgSDAoEbGVmdBgPIAEoAhI1ChFtb2RpZmlj",
            "YXRpb25fdGltZRgQIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAS",
            "FwoPcHJldmVudF9idXJuaW5nGBEgASgIEhEKCXByaW50YWJsZRgSIAEoCBIQ",
            "Cghyb3RhdGlvbhgTIAEoAhItCgdzdWJqZWN0GBQgASgLMhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlEikKA3RhZxgVIAEoCzIcLmdvb2dsZS5wcm90",
            "b2J1Zi5TdHJpbmdWYWx1ZRILCgN0b3AYFiABKAISKgoEdHlwZRgXIAEoCzIc",
            "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIPCgd2aXNpYmxlGBggASgI",
            "Eg0KBXdpZHRoGBkgASgCEg4KBnpvcmRlchgaIAEoBRJDChtkb2N1bWVudF9w",
            "YWdlX2ZyYWdtZW50X2xpbmsYGyABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRh",
            "dHlwZXMuTGluaxI6ChJkb2N1bWVudF9wYWdlX2xpbmsYHCABKAsyHi5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua0IfqgIcSW44RGV2ZWxvcG1lbnQu",
            "RG9jdW1lbnRzLkR0b2IGcHJvdG8z"));
      // The dependency array lets the imported message types used by fields resolve. The
      // property-name array is matched to the message fields in declaration order, so its order
      // and count must match the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentPageFragmentAnnotationBase), global::SolreTro.Documents.Dto.DocumentPageFragmentAnnotationBase.Parser, new[]{ "Author", "CanDelete", "CanEdit", "CanMove", "CanResize", "CanRotate", "CanSelect", "CreatedDate", "CreationTime", "CustomIconUri", "Description", "Height", "Id", "IsDeleted", "Left", "ModificationTime", "PreventBurning", "Printable", "Rotation", "Subject", "Tag", "Top", "Type", "Visible", "Width", "Zorder", "DocumentPageFragmentLink", "DocumentPageLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
