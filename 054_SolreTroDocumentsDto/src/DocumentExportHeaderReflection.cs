/*
 * Builds the protobuf file descriptor for the export-header message once per process. A static
 * constructor decodes an embedded base64 blob into bytes and links it with the descriptors of the
 * five files it depends on. The Descriptor property then hands out the result. The single message
 * type is bound to its CLR class, its parser and fifteen property names, which protobuf reflection
 * uses to match fields to properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Documents.Dto {
  /// <summary>Holder for reflection information generated from DocumentExportHeader.proto</summary>
  public static class DocumentExportHeaderReflection {

    #region Descriptor
    /// <summary>File descriptor for DocumentExportHeader.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set in the static constructor; that constructor runs before any static
      // member is first touched, so callers never see it unassigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The dependency descriptors are read inside this constructor, so their own static
    /// initialisers run first; FromGeneratedCode needs them to resolve imported message types.
    /// </summary>
    static DocumentExportHeaderReflection() {
      // The string pieces join into one base64 text holding the serialized descriptor; a damaged
      // piece makes decoding or parsing throw, which shows up as a TypeInitializationException on
      // first use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpEb2N1bWVudEV4cG9ydEhlYWRlci5wcm90bxIcaW44ZGV2ZWxvcG1lbnQu",
            "ZG9jdW1lbnRzLmR0bxoZRnV6enlEYXRlVGltZU9mZnNldC5wcm90bxofZ29v",
            "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xlL3Byb3RvYnVm",
            "L3dyYXBwZXJzLnByb3RvGgpMaW5rLnByb3RvGgtMaW5rcy5wcm90byLrBgoU",
            "RG9jdW1lbnRFeHBvcnRIZWFkZXISMAoMY3JlYXRlZF9kYXRlGAEgASgLMhou",
            "Z29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI1Cg9jdXN0b21faWNvbl91cmkY",
            "AiABKAsyHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoSZGV0YWls",
            "X2Rlc2NyaXB0aW9uGAMgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjkKE2Rpc3BsYXlfZGVzY3JpcHRpb24YBCABKAsyHC5nb29nbGUucHJv",
            "dG9idWYuU3RyaW5nVmFsdWUSRgoLZXhwb3J0X2RhdGUYBSABKAsyMS5pbjhk",
            "ZXZlbG9wbWVudC5kYXRhdHlwZXMuZHRvLkZ1enp5RGF0ZVRpbWVPZmZzZXQS",
            "MwoNZXhwb3J0X29wdGlvbhgGIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRIKCgJpZBgHIAEoCRISCgppc19kZWxldGVkGAggASgIEjkKE290",
            "aGVyX2V4cG9ydF9tZXRob2QYCSABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSNwoRb3RoZXJfb3V0cHV0X3R5cGUYCiABKAsyHC5nb29nbGUu",
            "cHJvdG9idWYuU3RyaW5nVmFsdWUSUQooZG9jdW1lbnRfZXhwb3J0X2RvY3Vt",
            "ZW50X3JlZmVyZW5jZV9saW5rcxgLIAEoCzIfLmluOGRldmVsb3BtZW50LmRh",
            "dGF0eXBlcy5MaW5rcxJBChhkb2N1bWVudF9leHBvcnRfdG9fbGlua3MYDCAB",
            "KAsyHy5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGlua3MSQwobZG9jdW1l",
            "bnRfZXhwb3J0X21ldGhvZF9saW5rGA0gASgLMh4uaW44ZGV2ZWxvcG1lbnQu",
            "ZGF0YXR5cGVzLkxpbmsSSAogZG9jdW1lbnRfZXhwb3J0X291dHB1dF90eXBl",
            "X2xpbmsYDiABKAsyHi5pbjhkZXZlbG9wbWVudC5kYXRhdHlwZXMuTGluaxI/",
            "Chdkb2N1bWVudF9leHBvcnRfdG9fbGluaxgPIAEoCzIeLmluOGRldmVsb3Bt",
            "ZW50LmRhdGF0eXBlcy5MaW5rQh+qAhxJbjhEZXZlbG9wbWVudC5Eb2N1bWVu",
            "dHMuRHRvYgZwcm90bzM="));
      // Property names must follow the field order in the descriptor; the outer nulls mean no
      // top-level enums or extensions, and the message's trailing nulls mean no oneofs, nested
      // enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::SolreTro.DataTypes.Dto.FuzzyDateTimeOffsetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Documents.Dto.DocumentExportHeader), global::SolreTro.Documents.Dto.DocumentExportHeader.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "ExportDate", "ExportOption", "Id", "IsDeleted", "OtherExportMethod", "OtherOutputType", "DocumentExportDocumentReferenceLinks", "DocumentExportToLinks", "DocumentExportMethodLink", "DocumentExportOutputTypeLink", "DocumentExportToLink" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
