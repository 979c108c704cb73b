/*
 * Builds the protobuf file descriptor for the ImportFileType message once, in the static
 * constructor, and exposes it through Descriptor. The descriptor bytes come from an embedded
 * Base64 string. They are linked against the Timestamp, wrappers, Link and Links descriptors,
 * whose static Descriptor properties are read first. The name list given for ImportFileType maps
 * its eleven fields, in order, to CLR property names used by reflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace SolreTro.Platform.Dto {

public static class ImportFileTypeReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set only by the static constructor, which the runtime runs before the first access to
  /// Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static ImportFileTypeReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChRJbXBvcnRGaWxlVHlwZS5wcm90bxIbaW44ZGV2ZWxvcG1lbnQucGxhdGZv",
          "cm0uZHRvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGh5nb29n",
          "bGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aCkxpbmsucHJvdG8aC0xpbmtz",
          "LnByb3RvIrIECg5JbXBvcnRGaWxlVHlwZRIwCgxjcmVhdGVkX2RhdGUYASAB",
          "KAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEjUKD2N1c3RvbV9pY29u",
          "X3VyaRgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRI4ChJk",
          "ZXRhaWxfZGVzY3JpcHRpb24YAyABKAsyHC5nb29nbGUucHJvdG9idWYuU3Ry",
          "aW5nVmFsdWUSOQoTZGlzcGxheV9kZXNjcmlwdGlvbhgEIAEoCzIcLmdvb2ds",
          "ZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIxCgtmaWxlX3JlYWRlchgFIAEoCzIc",
          "Lmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRIKCgJpZBgGIAEoCRISCgpp",
          "c19kZWxldGVkGAcgASgIEjYKEHR5cGVfZGVzY3JpcHRpb24YCCABKAsyHC5n",
          "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSRAobaW1wb3J0X2ZpbGVfY29u",
          "dGFpbmVyX2xpbmtzGAkgASgLMh8uaW44ZGV2ZWxvcG1lbnQuZGF0YXR5cGVz",
          "LkxpbmtzEjYKDXByb2plY3RfbGlua3MYCiABKAsyHy5pbjhkZXZlbG9wbWVu",
          "dC5kYXRhdHlwZXMuTGlua3MSOQoQZmlsZV90eXBlc19saW5rcxgLIAEoCzIf",
          "LmluOGRldmVsb3BtZW50LmRhdGF0eXBlcy5MaW5rc0IeqgIbSW44RGV2ZWxv",
          "cG1lbnQuUGxhdGZvcm0uRHRvYgZwcm90bzM="));
    // The dependency array lists the descriptors this file imports, and FromGeneratedCode resolves
    // the field types that point at Timestamp, the string wrapper and Links through them.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::SolreTro.DataTypes.LinkReflection.Descriptor, global::SolreTro.DataTypes.LinksReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::SolreTro.Platform.Dto.ImportFileType), global::SolreTro.Platform.Dto.ImportFileType.Parser, new[]{ "CreatedDate", "CustomIconUri", "DetailDescription", "DisplayDescription", "FileReader", "Id", "IsDeleted", "TypeDescription", "ImportFileContainerLinks", "ProjectLinks", "FileTypesLinks" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
